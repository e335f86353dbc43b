/*
 * Drives the reminder screens end to end through the real forms and checks what ends up in the
 * database, on the cards and in the grid. Each test writes a fresh config, seeds rows if needed
 * and opens the main window. It then acts on forms the way a user would and reads back the
 * message-box texts collected by TestBase. Because the create and edit form blocks until it
 * closes, the work on it is registered with OnForm before the click or menu item that opens it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RememberMe.Tests
{
    public class ReminderTests : TestBase
    {
        /// <summary>
        /// Each call is one save attempt; when a save is refused the form stays open, so the same
        /// page can be filled again.
        /// </summary>
        private static void Fill(frmCreateDate page, string name, string streams, string days)
        {
            Field<TextBox>(page, "tbName").Text = name;
            Field<TextBox>(page, "tbStreams").Text = streams;
            Field<TextBox>(page, "tbDays").Text = days;
            Click(page, "btSave");
        }

        /// <summary>
        /// Single throws unless exactly one card has the name and its menu has exactly one item
        /// with this text, which includes the "&amp;" mnemonic marker.
        /// </summary>
        private static void Menu(frmMain main, string name, string item)
        {
            ucStream card = main.flpStreams.Controls.Cast<ucStream>().Single(c => c.lbName.Text == name);
            card.contextMenuStrip1.Items.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick();
        }

        [Fact]
        public void Create_RefusesAnEmptyName_ThenSavesTheReminderWithItsCardAndRow()
        {
            Config();
            using (frmMain main = NewMain())
            {
                // Registered before the click below, because that click does not return until the
                // form has closed.
                OnForm<frmCreateDate>(page =>
                {
                    // A blank name is refused with a message and nothing is written to the
                    // database.
                    Fill(page, " ", "4", "7");
                    Assert.Empty(Stored());
                    Fill(page, "Обзор", "4", "7");
                });
                Click(main, "btCreate");

                Assert.Contains("Введите название", Boxes.Single());
                var stream = Stored().Single();
                Assert.Equal(("Обзор", 4, 7, 0), (stream.Name, stream.Streams, stream.Days, stream.StreamsF));
                // The period starts today and ends Days later, e.g. 7 days gives today to today +
                // 7.
                Assert.Equal((DateTime.Today, DateTime.Today.AddDays(7)), (stream.DaysStart, stream.DaysEnd));
                Assert.Equal(new[] { "Обзор" }, Cards(main));
                Assert.Equal(new[] { "Обзор" }, Rows(main));

                Menu(main, "Обзор", "&Удалить");
                Assert.Empty(Stored());
            }
        }

        [Fact]
        public void Create_RefusesCountsThatAreNotAboveZero_AndATakenName()
        {
            Config();
            Seed(Reminder("Обзор", 3, 0));
            using (frmMain main = NewMain())
            {
                OnForm<frmCreateDate>(page =>
                {
                    // A zero count and a days value that is not a number both give the "больше 0"
                    // message; the third attempt reuses the seeded name.
                    Fill(page, "Подкаст", "0", "7");
                    Fill(page, "Подкаст", "2", "семь");
                    Fill(page, "Обзор", "2", "7");
                    // No attempt succeeded, so the form is closed by hand to let the click return.
                    page.Close();
                });
                Click(main, "btCreate");

                // Messages are collected in the order the attempts were made.
                Assert.Equal(3, Boxes.Count);
                Assert.Contains("больше 0", Boxes[0]);
                Assert.Contains("больше 0", Boxes[1]);
                Assert.Contains("Напоминание с таким названием уже существует!", Boxes[2]);
                Assert.Single(Stored());
                Assert.Equal(new[] { "Обзор" }, Cards(main));
            }
        }

        [Fact]
        public void Edit_FromTheCardMenu_ChangesTheReminderItsCardAndRow()
        {
            Config();
            Seed(Reminder("Обзор", 3, 2), Reminder("Подкаст", 2, 0));
            using (frmMain main = NewMain())
            {
                OnForm<frmCreateDate>(page =>
                {
                    // The edit form opens filled with the chosen reminder's values.
                    Assert.Equal("Обзор", Field<TextBox>(page, "tbName").Text);
                    Fill(page, "Стрим", "6", "20");
                });
                Menu(main, "Обзор", "&Изменить");

                var stream = Stored()[0];
                // StreamsF keeps the seeded 2; only the edited fields change.
                Assert.Equal(("Стрим", 6, 20, 2), (stream.Name, stream.Streams, stream.Days, stream.StreamsF));
                Assert.Equal(stream.DaysStart.AddDays(20), stream.DaysEnd);
                // The edited card and row keep their place before the second reminder.
                Assert.Equal(new[] { "Стрим", "Подкаст" }, Cards(main));
                Assert.Equal(new[] { "Стрим", "Подкаст" }, Rows(main));
                Assert.Empty(Boxes);
            }
        }

        [Fact]
        public void Delete_FromTheCardMenu_RemovesTheReminderItsCardAndRow()
        {
            Config();
            Seed(Reminder("Обзор", 3, 0), Reminder("Подкаст", 2, 0));
            using (frmMain main = NewMain())
            {
                Menu(main, "Обзор", "&Удалить");

                Assert.Equal(new[] { "Подкаст" }, Stored().Select(s => s.Name));
                Assert.Equal(new[] { "Подкаст" }, Cards(main));
                // Reads the bound table directly; column 0 holds the name.
                Assert.Equal(new[] { "Подкаст" }, main.dataTable.Rows.Cast<DataRow>().Select(r => (string)r[0]));
            }
        }

        [Fact]
        public void Notification_ShowsOnceADayForAReminderWithStreamsLeft()
        {
            Config(notify: true);
            // Both were last shown yesterday. "Обзор" has 3 - 1 = 2 streams left; "Подкаст" has 2
            // of 2 done, so none are left.
            Seed(Reminder("Обзор", 3, 1, lastShown: 1), Reminder("Подкаст", 2, 2, lastShown: 1));
            // The window is disposed at once; the message box is already recorded while NewMain
            // shows it.
            using (NewMain()) { }

            Assert.Contains("Обзор", Boxes.Single());
            Assert.Contains("Осталось снять стримов: 2", Boxes.Single());
            // Only the notified reminder gets today's date; the other stays at yesterday.
            Assert.Equal(new[] { DateTime.Today, DateTime.Today.AddDays(-1) }, Stored().Select(s => s.Date));

            // On a second opening the same day, Date is already today, so no new box appears.
            using (NewMain()) { }
            Assert.Single(Boxes);
        }

        [Fact]
        public void Notification_IsNotShownWhenTheSettingIsOff()
        {
            Config(notify: false);
            Seed(Reminder("Обзор", 3, 1, lastShown: 1));
            using (NewMain()) { }

            Assert.Empty(Boxes);
            // With notifications off, Date is not advanced either.
            Assert.Equal(DateTime.Today.AddDays(-1), Stored().Single().Date);
        }
    }
}
