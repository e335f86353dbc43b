/*
 * Builds frmMain from a seeded store and a config file, works its controls, then checks what it
 * shows, stores and writes to disk. The tests cover startup ordering and the saved scheme, and
 * saving settings to save.config together with the Remember_Me.url shortcut. They also cover
 * deleting the config behind a yes/no question, grid edits that reach the store and refuse a taken
 * name, and closing to the tray. As the assertions use them, message texts are read from Boxes and
 * answers to questions are set through Answer.
 */
using MaterialSkin;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RememberMe.Tests
{
    public class MainTests : TestBase
    {
        [Fact]
        public void Start_ShowsRemindersAsCardsByStreamsLeftAndInTheGrid_WithTheSavedScheme()
        {
            Config("Teal", light: true);
            // Streams left (second argument minus third) are 4, 0 and 3. The cards therefore sort
            // ascending to Летсплей, Подкаст, Обзор, while the grid keeps the seeded order.
            Seed(Reminder("Обзор", 5, 1), Reminder("Летсплей", 2, 2), Reminder("Подкаст", 3, 0));

            using (frmMain main = NewMain())
            {
                Assert.Equal(new[] { "Летсплей", "Подкаст", "Обзор" }, Cards(main));
                Assert.Equal(new[] { "Обзор", "Летсплей", "Подкаст" }, Rows(main));
                Assert.Equal("Teal", Field<ComboBox>(main, "cbColor").Text);
                Assert.True(main.chbLightTheme.Checked);
                Assert.Equal(MaterialSkinManager.Themes.LIGHT, MaterialSkinManager.Instance.Theme);
                // #00695c is the value of Primary.Teal800, so the saved Teal scheme is what
                // colours the grid lines.
                Assert.Equal(ColorTranslator.FromHtml("#00695c"), main.dgvStreams.GridColor);
                // With a config file present, startup shows no message box.
                Assert.Empty(Boxes);
            }
        }

        [Fact]
        public void Settings_SaveWritesTheFileAndShortcut_AndANewWindowReadsThemBack()
        {
            Config();
            using (frmMain main = NewMain())
            {
                Field<ComboBox>(main, "cbColor").Text = "Red";
                main.chbLightTheme.Checked = true;
                Field<CheckBox>(main, "chbNotification").Checked = true;
                Field<CheckBox>(main, "chbAutoLoad").Checked = true;
                Click(main, "btSaveColor");

                // The file holds one "Key = Value" line per setting in this fixed order, with the
                // auto-load flag written as AutoReload.
                Assert.Equal(new[] { "Color = Red", "Theme = True", "Notification = True", "AutoReload = True" },
                    File.ReadAllLines("save.config"));
                string[] shortcut = File.ReadAllLines("Remember_Me.url");
                Assert.Equal("[InternetShortcut]", shortcut[0]);
                Assert.Contains("URL=" + new Uri(Application.ExecutablePath).AbsoluteUri, shortcut);
                Assert.Equal(MaterialSkinManager.Themes.LIGHT, MaterialSkinManager.Instance.Theme);

                // Saving again with auto-load off removes the shortcut written a moment before.
                Field<CheckBox>(main, "chbAutoLoad").Checked = false;
                Click(main, "btSaveColor");
                Assert.False(File.Exists("Remember_Me.url"));
            }
            // A fresh window reads back the last save, so notifications are on and auto-load is
            // off.
            using (frmMain main = NewMain())
            {
                Assert.Equal("Red", Field<ComboBox>(main, "cbColor").Text);
                Assert.True(main.LightTheme);
                Assert.True(main._UseNotification);
                Assert.False(main._UseAutoLoad);
            }
        }

        [Fact]
        public void ConfigFile_MissingAtStartOrDeleted_IsReportedAndWrittenAgain()
        {
            // Config() is not called here, so the missing file is reported in exactly one box and
            // then written.
            using (frmMain main = NewMain())
            {
                Assert.Contains("файл конфигурации не найден", Boxes.Single());
                Assert.True(File.Exists("save.config"));

                // Answering No keeps the file and Yes deletes it; a third delete finds nothing,
                // reports an error and writes the file again.
                Answer = DialogResult.No;
                Click(main, "btDelConfig");
                Assert.True(File.Exists("save.config"));

                Answer = DialogResult.Yes;
                Click(main, "btDelConfig");
                Assert.False(File.Exists("save.config"));
                Assert.StartsWith("Успешно", Boxes.Last());

                Click(main, "btDelConfig");
                Assert.StartsWith("Ошибка", Boxes.Last());
                Assert.True(File.Exists("save.config"));
            }
        }

        private static void EditCell(frmMain main, int row, string column, string text)
        {
            // Selects the cell, types into its editing control and commits with EndEdit; DoEvents
            // then lets pending window messages be handled before the caller asserts.
            main.dgvStreams.CurrentCell = main.dgvStreams.Rows[row].Cells[column];
            main.dgvStreams.BeginEdit(true);
            main.dgvStreams.EditingControl.Text = text;
            main.dgvStreams.EndEdit();
            Application.DoEvents();
        }

        [Fact]
        public void Grid_RenamesAndCountsStreams_AndRefusesATakenName()
        {
            Config();
            Seed(Reminder("Обзор", 3, 0), Reminder("Подкаст", 4, 0));
            using (frmMain main = NewMain())
            {
                Assert.Equal(new[] { "Обзор", "Подкаст" }, Cards(main));

                EditCell(main, 0, "Название:", "Стрим");
                EditCell(main, 1, "Снятых стримов:", "3");

                Assert.Equal(new[] { ("Стрим", 0), ("Подкаст", 3) }, Stored().Select(s => (s.Name, s.StreamsF)));
                // Cards re-sort after the edits: Подкаст now has 4 - 3 = 1 left and goes ahead of
                // Стрим with 3 - 0 = 3.
                Assert.Equal(new[] { "Подкаст", "Стрим" }, Cards(main));

                // Giving row 1 the name already held by row 0 shows one box, puts the old name
                // back in the cell and leaves the store unchanged.
                EditCell(main, 1, "Название:", "Стрим");
                Assert.Contains("Напоминание с таким названием уже существует!", Boxes.Single());
                Assert.Equal("Подкаст", main.dgvStreams.Rows[1].Cells[0].Value);
                Assert.Equal(new[] { "Стрим", "Подкаст" }, Stored().Select(s => s.Name));

                // A cleared count cell is committed to the table as DBNull.
                main.dgvStreams.Rows[1].Cells["Снятых стримов:"].Value = DBNull.Value;
                // The cleared count reaches the store as 0.
                Assert.Equal(0, Stored()[1].StreamsF);
            }
        }

        [Fact]
        public void Closing_HidesToTheTray_ShowBringsItBack_CloseEndsIt()
        {
            Config();
            // No using block here, because Close only hides the form and the menu's close item is
            // what disposes it.
            frmMain main = NewMain();
            main.Close();
            Assert.False(main.Visible);
            Assert.False(main.IsDisposed);

            Field<ToolStripMenuItem>(main, "GuiShow").PerformClick();
            Assert.True(main.Visible);

            Field<ToolStripMenuItem>(main, "GuiClose").PerformClick();
            Assert.True(main.IsDisposed);
        }
    }
}
