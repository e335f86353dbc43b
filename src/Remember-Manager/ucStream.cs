/*
 * Shows one reminder as a card: its name, streams recorded against the target, period, days left,
 * surplus streams and picture. The constructor fills the labels through UpdateValues. If the main
 * form has notifications on, the reminder is unfinished and its stored Date is before today, it
 * also shows a message and stamps Date with today in StreamContext. Right-clicking anywhere on the
 * card opens a menu. Its delete item clears the record, the matching rows of form.dataTable and
 * the card in form.flpStreams. Its edit item opens frmCreateDate for the record. Records are
 * always found by name, so _name is what ties the card to its data.
 */
using MaterialSkin.Controls;
using Remember_Me;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace RememberMe
{
    public partial class ucStream : UserControl
    {
        /// <summary>
        /// Main form whose _UseNotification, dataTable and flpStreams the card reads and changes.
        /// </summary>
        private frmMain form;

        /// <summary>
        /// Key for finding the record and the grid rows; it is refreshed on every UpdateValues
        /// call, so a renamed card looks up its new name.
        /// </summary>
        private string _name;

        public ucStream(string name, int streams, int days, int streamsF, string picturePath,
            DateTime daysStart, DateTime daysEnd, DateTime date, frmMain form)
        {
            InitializeComponent();

            this.form = form;

            UpdateValues(name, streams, days, streamsF, picturePath, daysStart, daysEnd, null);

            // Example: streams 5, streamsF 2 and a stored date of yesterday show "3 left" once and
            // set Date to today, so a card built again later the same day stays silent.
            if (form._UseNotification && streamsF < streams && date.Date < DateTime.Today)
            {
                MaterialMessageBox.Show($"Напоминание: {name}\nОсталось снять стримов: {streams - streamsF}" +
                    $"\nОсталось дней: {DaysLeft(daysEnd)}", "Уведомление", true);

                using (StreamContext context = new StreamContext())
                {
                    // Matching by name stamps only the first record with that name.
                    var item = context.Streams.FirstOrDefault(s => s.Name == name);
                    if (item != null)
                    {
                        item.Date = DateTime.Today;
                        context.SaveChanges();
                    }
                }
            }
        }

        /// <summary>
        /// The constructor passes a null image, which loads picturePath; a caller that passes an
        /// image skips the file read.
        /// </summary>
        public void UpdateValues(string name, int streams, int days, int streamsF, string picturePath,
            DateTime daysStart, DateTime daysEnd, Image image)
        {
            _name = name;

            lbName.Text = name;
            lbStreams.Text = $"Снято стримов: {streamsF} из {streams}";
            lbPeriod.Text = $"{daysStart:dd.MM.yyyy} – {daysEnd:dd.MM.yyyy} ({days} дн.)";
            lbDaysLeft.Text = $"Осталось дней: {DaysLeft(daysEnd)}";
            // Example: streamsF 7 of 5 shows 2, while 3 of 5 shows 0 rather than -2.
            lbSurplus.Text = $"Избыток стримов: {Math.Max(0, streamsF - streams)}";

            if (image == null && File.Exists(picturePath))
            {
                // Reading the bytes first leaves the file unlocked, which Image.FromFile would
                // hold. A null, empty or missing path loads nothing, so the picture is cleared.
                image = Image.FromStream(new MemoryStream(File.ReadAllBytes(picturePath)));
            }
            pbPicture.Image = image;
        }

        private static int DaysLeft(DateTime daysEnd)
        {
            // Compares dates only: an end three days ahead gives 3, and an end today or earlier
            // gives 0.
            return Math.Max(0, (daysEnd.Date - DateTime.Today).Days);
        }

        private void ucStream_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The card, its picture and every label share this handler, so a right click
                // anywhere opens the menu at the screen cursor.
                contextMenuStrip1.Show(Cursor.Position);
            }
        }

        public void DeleteItem_Click(object sender, EventArgs e)
        {
            using (StreamContext context = new StreamContext())
            {
                var item = context.Streams.FirstOrDefault(s => s.Name == _name);
                if (item != null)
                {
                    context.Streams.Remove(item);
                    context.SaveChanges();
                }
            }

            // ToList copies the rows first, because removing from Rows while enumerating it would
            // throw.
            foreach (DataRow row in form.dataTable.Rows.Cast<DataRow>().ToList())
            {
                if ((string)row["Название:"] == _name)
                {
                    form.dataTable.Rows.Remove(row);
                }
            }

            form.flpStreams.Controls.Remove(this);
            // Runs after the card has been taken out of flpStreams, so the panel holds no disposed
            // control.
            Dispose();
        }

        public void EditItem_Click(object sender, EventArgs e)
        {
            Remember_Me.Stream item;
            // The context closes before the dialog opens, so the dialog gets a detached copy; if
            // no record has this name, nothing opens.
            using (StreamContext context = new StreamContext())
            {
                item = context.Streams.FirstOrDefault(s => s.Name == _name);
            }

            if (item != null)
            {
                frmCreateDate EditPage = new frmCreateDate(form, this, item);
                EditPage.ShowDialog();
            }
        }
    }
}
