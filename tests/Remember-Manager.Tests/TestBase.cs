/*
 * Gives each test its own empty working folder and drives the WinForms app from inside the test
 * thread. Shared timers poll the open forms every 30 ms. They run while the test sits in a modal
 * loop, which lets them act on the next form of a type and answer every message box. The static
 * current field points those timers at the running test. That is why parallel runs are disabled
 * and the working directory is changed per instance. Reflection helpers read private controls and
 * raise button clicks, and other helpers read back the cards, grid rows and database rows.
 */
using MaterialSkin.Controls;
using Remember_Me;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RememberMe.Tests
{
    // Each test runs in a working folder of its own, where the program keeps save.config and Remember Me.db.
    public abstract class TestBase
    {
        /// <summary>
        /// Captions and control texts of every message box answered during this test, in order.
        /// </summary>
        protected readonly List<string> Boxes = new List<string>();
        protected DialogResult Answer = DialogResult.OK;
        /// <summary>
        /// The message-box timer is static and outlives instances, so it reports to whichever test
        /// was constructed last.
        /// </summary>
        private static TestBase current;
        private static Timer boxTimer;

        protected TestBase()
        {
            // A new GUID folder each time, so save.config and the database never carry over
            // between tests.
            string folder = Path.Combine(Path.GetTempPath(), "RememberMeTests", Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
            current = this;
        }

        protected static void Config(string color = "Amber", bool light = false, bool notify = false)
        {
            // Writes one "Key = Value" line per setting; the booleans come out as True or False.
            File.WriteAllText("save.config", $"Color = {color}\nTheme = {light}\nNotification = {notify}\nAutoReload = False\n");
        }

        /// <summary>
        /// Days is fixed at 10; lastShown moves Date back that many days, e.g. 1 gives yesterday.
        /// </summary>
        protected static Remember_Me.Stream Reminder(string name, int streams, int done, int lastShown = 0)
        {
            return new Remember_Me.Stream
            {
                Name = name, Streams = streams, Days = 10, StreamsF = done, PicturePath = "",
                DaysStart = DateTime.Today, DaysEnd = DateTime.Today.AddDays(10), Date = DateTime.Today.AddDays(-lastShown)
            };
        }

        protected static void Seed(params Remember_Me.Stream[] streams)
        {
            using (var context = new StreamContext())
            {
                context.Streams.AddRange(streams);
                context.SaveChanges();
            }
        }

        protected static List<Remember_Me.Stream> Stored()
        {
            using (var context = new StreamContext())
            {
                // Ordered by Id, so index 0 is the first seeded reminder.
                return context.Streams.OrderBy(s => s.Id).ToList();
            }
        }

        // Builds and shows the main window as Program does; every MaterialMessageBox is answered with Answer and its text kept.
        protected frmMain NewMain()
        {
            // Created and started only once per process; later calls reuse it.
            if (boxTimer == null)
            {
                boxTimer = new Timer { Interval = 30 };
                boxTimer.Tick += (sender, e) =>
                {
                    // Only boxes still without a result, so a box that is closing is not recorded
                    // twice.
                    foreach (var box in Application.OpenForms.OfType<MaterialMessageBox>().Where(b => b.DialogResult == DialogResult.None).ToList())
                    {
                        current.Boxes.Add(box.Text + ": " + string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text)));
                        // Setting DialogResult closes the modal box and returns Answer to its
                        // caller.
                        box.DialogResult = current.Answer;
                    }
                };
                boxTimer.Start();
            }
            var main = new frmMain();
            main.Show();
            // Processes queued messages so work posted while the window was shown has run before
            // the test goes on.
            Application.DoEvents();
            return main;
        }

        // Runs act once on the next form of type T that opens (a modal one blocks the test until it closes).
        protected static void OnForm<T>(Action<T> act) where T : Form
        {
            var timer = new Timer { Interval = 30 };
            timer.Tick += (sender, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (form == null) { return; }
                // Disposed before act runs, so a message box or nested loop inside act cannot make
                // this timer fire again.
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        protected static T Field<T>(object owner, string name)
        {
            // Looks up an instance field of any visibility on the runtime type; an unknown name
            // makes GetField return null, and the GetValue call then throws.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);
        }

        protected static void Click(object owner, string button)
        {
            // Calls the protected OnClick, which raises the button's Click handlers.
            typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Field<Button>(owner, button), new object[] { EventArgs.Empty });
        }

        protected static List<string> Cards(frmMain main)
        {
            // Cast throws if the panel holds anything other than ucStream cards.
            return main.flpStreams.Controls.Cast<ucStream>().Select(c => c.lbName.Text).ToList();
        }

        protected static List<string> Rows(frmMain main)
        {
            // The first cell of each grid row, taken as the reminder name.
            return main.dgvStreams.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToList();
        }
    }
}
