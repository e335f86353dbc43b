/*
 * Drives the main window: it reads a plain-text settings file, loads the saved reminders from the
 * database into both an editable grid and a panel of reminder cards, and applies the chosen colour
 * scheme and theme. Edits in the grid are written back to the database, and then the card panel is
 * rebuilt. The settings tab writes the settings file and adds or removes a startup shortcut.
 * Closing the window normally only hides it behind a tray icon; the tray menu's close item clears
 * the isClose flag so that the next close really ends the form. The fields LightTheme,
 * _UseNotification, _UseAutoLoad and oldName are shared state between the constructor, the event
 * handlers and Save_Config.
 */
using MaterialSkin;
using MaterialSkin.Controls;
using Remember_Me;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace RememberMe
{
    public partial class frmMain : MaterialForm
    {
        /// <summary>
        /// Backs dgvStreams, one row per stored reminder (name and count done). The constructor
        /// adds its two columns, and their header texts are also the column names that
        /// dgvStreams_CellValueChanged and dgvStreams_CellBeginEdit look up, so renaming a column
        /// breaks those lookups.
        /// </summary>
        public DataTable dataTable = new DataTable();

        /// <summary>
        /// Settings mirrored from the config file and the settings tab; Save_Config rewrites them
        /// from the checkboxes.
        /// </summary>
        public bool LightTheme = false;
        public bool _UseNotification = true;
        public bool _UseAutoLoad = true;

        /// <summary>
        /// While true, closing the window hides it to the tray; GuiClose_Click sets it false so
        /// FormClosing lets the form close.
        /// </summary>
        private bool isClose = true;

        private int _day;
        private int _month;
        private int _year;

        /// <summary>
        /// Reminder name captured by dgvStreams_CellBeginEdit before an edit;
        /// dgvStreams_CellValueChanged uses it to find the database record and to restore the cell
        /// when the new name is already taken.
        /// </summary>
        private string oldName;

        private Image currentImage;

        /// <summary>
        /// Relative path, so it resolves against the process's current working directory, not
        /// necessarily the executable's folder.
        /// </summary>
        private string filePath = "save.config";
        /// <summary>
        /// Full path of the running executable; the startup shortcut points at it.
        /// </summary>
        private string AppPath = Application.ExecutablePath;

        private const string AppName = "Remember_Me";

        /// <summary>
        /// Tray icon and its menu; the menu is attached to the icon only on the icon's first click
        /// (see ni_Click).
        /// </summary>
        private ContextMenuStrip niMenu = new ContextMenuStrip();
        private ToolStripMenuItem GuiShow = new ToolStripMenuItem("&Показать приложение");
        private ToolStripMenuItem GuiClose = new ToolStripMenuItem("&Закрыть приложение");
        private NotifyIcon ni = new NotifyIcon();

        /// <summary>
        /// Builds the form in a fixed order: controls first, then settings from the file, then
        /// colours, then grid setup, then the reminders from the database, and the theme last.
        /// </summary>
        public frmMain()
        {
            Application.EnableVisualStyles();
            
            InitializeComponent();

            // Min and max are both the designer size, which fixes the window at 955x448 client
            // area plus borders.
            MinimumSize = new System.Drawing.Size(Width, Height);
            MaximumSize = new System.Drawing.Size(Width, Height);

            // The file holds lines of the form "Key = value"; lines with an unknown key are
            // ignored, and a key that appears twice keeps its last value.
            if (File.Exists(filePath))
            {
                try
                {
                    using (StreamReader reader = new StreamReader(filePath))
                    {
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            if (line.StartsWith("Color = "))
                            {
                                cbColor.Text = line.Substring("Color = ".Length);
                            }
                            else if (line.StartsWith("Theme = "))
                            {
                                // bool.Parse accepts only "True"/"False" (case-insensitive), which
                                // is what Save_Config writes; any other text throws, jumps to the
                                // catch, and leaves the lines after it unread.
                                LightTheme = bool.Parse(line.Substring("Theme = ".Length));
                            }
                            else if (line.StartsWith("Notification = "))
                            {
                                _UseNotification = bool.Parse(line.Substring("Notification = ".Length));
                            }
                            else if (line.StartsWith("AutoReload = "))
                            {
                                _UseAutoLoad = bool.Parse(line.Substring("AutoReload = ".Length));
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MaterialMessageBox.Show("Ошибка при чтении файла: " + ex.Message, true);
                }
            }
            else
            {
                MaterialMessageBox.Show("\nОшибка, файл конфигурации не найден. \nЗапустите программу от имени администратора, чтобы создать новый файл конфигурации.", "Ошибка", true);
                // Writes a new file from the current control states; the checkboxes are still
                // unchecked here, so Save_Config stores false for all three flags and removes the
                // startup shortcut.
                Save_Config();
            }

            // Runs after the file is read so that cbColor.Text and LightTheme already hold the
            // saved values.
            ColorManager();

            if (LightTheme) { chbLightTheme.Checked = true; }
            if (_UseNotification) { chbNotification.Checked = true; }
            if (_UseAutoLoad) { chbAutoLoad.Checked = true; }

            dgvStreams.AllowUserToAddRows = false;
            dgvStreams.RowHeadersVisible = false;
            // Wrong input in a cell, such as text in the integer column, is routed to
            // dgvStreams_DataError instead of raising an exception.
            dgvStreams.DataError += dgvStreams_DataError;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;

            flpStreams.AutoScroll = true;
            // Bound on the form, so wheel events that reach the form scroll the card panel.
            MouseWheel += frmMain_MouseWheel;

            flpStreams.Controls.Clear();

            // Columns are added once here; adding a column name that already exists throws, and
            // the error is shown in a message box.
            try
            {
                dataTable.Columns.Add("Название:", typeof(string));
                dataTable.Columns.Add("Снятых стримов:", typeof(int));
            }
            catch (Exception ex)
            {
                MaterialMessageBox.Show(ex.Message, true);
            }

            StartPosition = FormStartPosition.CenterScreen;

            GuiShow.Click += GuiShow_Click;
            GuiClose.Click += GuiClose_Click;

            _day = DateTime.Now.Day;
            _month = DateTime.Now.Month;
            _year = DateTime.Now.Year;

            // Loads every reminder, adds a grid row and builds a card for each, then adds the
            // cards to the panel sorted by how many streams are still missing.
            using (StreamContext context = new StreamContext())
            {
                List<Remember_Me.Stream> DBEx = context.Streams.ToList();

                var StreamsLine = new List<(ucStream, int)>();

                foreach (var Stream in DBEx)
                {
                    dataTable.Rows.Add(Stream.Name, Stream.StreamsF);
                    // Reassigned on each loop pass; with no records the grid stays unbound.
                    dgvStreams.DataSource = dataTable;

                    ucStream StreamsUX = new ucStream(Stream.Name, Stream.Streams, Stream.Days,
                    Stream.StreamsF, Stream.PicturePath, Stream.DaysStart, Stream.DaysEnd, Stream.Date, this);

                    // Each card gets its own menu whose Delete and Edit items call that card's own
                    // handlers.
                    StreamsUX.contextMenuStrip1 = new ContextMenuStrip();
                    var DeleteItem = new ToolStripMenuItem("&Удалить");
                    DeleteItem.Click += StreamsUX.DeleteItem_Click;
                    var EditItem = new ToolStripMenuItem("&Изменить");
                    EditItem.Click += StreamsUX.EditItem_Click;

                    StreamsUX.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { DeleteItem, EditItem });

                    StreamsUX.lbName.Text = Stream.Name;

                    // Streams still missing; for example, 10 planned and 12 done gives -2, and 10
                    // planned and 3 done gives 7.
                    int countSurplus = Stream.Streams - Stream.StreamsF;

                    StreamsUX.UpdateValues(Stream.Name, Stream.Streams, Stream.Days,
                    Stream.StreamsF, Stream.PicturePath, Stream.DaysStart, Stream.DaysEnd, currentImage);

                    StreamsLine.Add((StreamsUX, countSurplus));
                }

                // Ascending, so in that example the -2 card comes before the 7 card; OrderBy is
                // stable, so equal values keep database order.
                var SortedStreamsLine = StreamsLine.OrderBy(x => x.Item2).ToList();

                foreach (var Stream in SortedStreamsLine)
                {
                    flpStreams.Controls.Add(Stream.Item1);
                }

            }

            // The theme is set after the form is registered with the shared skin manager, and it
            // overrides whatever Save_Config set earlier in a first run.
            var ThemeManager = MaterialSkinManager.Instance;
            ThemeManager.AddFormToManage(this);

            if (LightTheme)
            {
                chbLightTheme.Checked = true;
                ThemeManager.Theme = MaterialSkinManager.Themes.LIGHT;
            }
            else
            {
                chbLightTheme.Checked = false;
                ThemeManager.Theme = MaterialSkinManager.Themes.DARK;
            }

        }

        /// <summary>
        /// Maps the name in cbColor to a MaterialSkin colour scheme (shades 800, 900 and 500 of one
        /// primary colour plus an accent) and passes a matching hex colour to dgvStreams_Color for
        /// the grid lines and selection.
        /// </summary>
        public void ColorManager()
        {
            var skinManager = MaterialSkinManager.Instance;
            // Text on primary colours is black on the light theme and white on the dark one, so
            // LightTheme must be set before this method runs.
            TextShade ShadeColor = TextShade.WHITE;

            if (LightTheme)
            {
                ShadeColor = TextShade.BLACK;
            }
            else
            {
                ShadeColor = TextShade.WHITE;
            }

            // Matches exact, case-sensitive names from cbColor's item list; any other text,
            // including an empty one, changes neither the scheme nor the grid colours.
            switch (cbColor.Text)
            {
                case "Amber":
                    skinManager.AddFormToManage(this);
                    skinManager.ColorScheme = new ColorScheme(Primary.Amber800, Primary.Amber900, Primary.Amber500, Accent.Amber200, ShadeColor);
                    dgvStreams_Color(ColorTranslator.FromHtml("#ff8f00"));
                    break;
                case "Blue":
                    skinManager.AddFormToManage(this);
                    skinManager.ColorScheme = new ColorScheme(Primary.Blue800, Primary.Blue900, Primary.Blue500, Accent.Blue200, ShadeColor);
                    dgvStreams_Color(ColorTranslator.FromHtml("#1565c0"));
                    break;
                case "BlueGrey":
                    skinManager.AddFormToManage(this);
                    skinManager.ColorScheme = new ColorScheme(Primary.BlueGrey800, Primary.BlueGrey900, Primary.BlueGrey500, Accent.Green200, ShadeColor);
                    dgvStreams_Color(ColorTranslator.FromHtml("#37474f"));
                    break;
                case "Brown":
                    skinManager.AddFormToManage(this);
                    skinManager.ColorScheme = new ColorScheme(Primary.Brown800, Primary.Brown900, Primary.Brown500, Accent.DeepOrange200, ShadeColor);
                    dgvStreams_Color(ColorTranslator.FromHtml("#4e342e"));
                    break;
                case "Cyan":
                    skinManager.AddFormToManage(this);
                    skinManager.ColorScheme = new ColorScheme(Primary.Cyan800, Primary.Cyan900, Primary.Cyan500, Accent.Cyan200, ShadeColor);
                    dgvStreams_Color(ColorTranslator.FromHtml("#00838f"));
                    break;
                case "DeepOrange":
                    skinManager.AddFormToManage(this);
                    skinManager.ColorScheme = new ColorScheme(Primary.DeepOrange800, Primary.DeepOrange900, Primary.DeepOrange500, Accent.DeepOrange200, ShadeColor);
                    dgvStreams_Color(ColorTranslator.FromHtml("#d84315"));
                    break;
                case "DeepPurple":
                    skinManager.AddFormToManage(this);
                    skinManager.ColorScheme = new ColorScheme(Primary.DeepPurple800, Primary.DeepPurple900, Primary.DeepPurple500, Accent.Purple200, ShadeColor);
                    dgvStreams_Color(ColorTranslator.FromHtml("#4527a0"));
                    break;
                case "Green":
                    skinManager.AddFormToManage(this);
                    skinManager.ColorScheme = new ColorScheme(Primary.Green800, Primary.Green900, Primary.Green500, Accent.LightGreen200, ShadeColor);
                    dgvStreams_Color(ColorTranslator.FromHtml("#2e7d32"));
                    break;
                case "Grey":
                    skinManager.AddFormToManage(this);
                    skinManager.ColorScheme = new ColorScheme(Primary.Grey800, Primary.Grey900, Primary.Grey500, Accent.Blue100, ShadeColor);
                    dgvStreams_Color(ColorTranslator.FromHtml("#424242"));
                    break;
                case "Indigo":
                    skinManager.AddFormToManage(this);
                    skinManager.ColorScheme = new ColorScheme(Primary.Indigo800, Primary.Indigo900, Primary.Indigo500, Accent.Indigo200, ShadeColor);
                    dgvStreams_Color(ColorTranslator.FromHtml("#283593"));
                    break;
                case "LightBlue":
                    skinManager.AddFormToManage(this);
                    skinManager.ColorScheme = new ColorScheme(Primary.LightBlue800, Primary.LightBlue900, Primary.LightBlue500, Accent.LightBlue200, ShadeColor);
                    dgvStreams_Color(ColorTranslator.FromHtml("#0277bd"));
                    break;
                case "LightGreen":
                    skinManager.AddFormToManage(this);
                    skinManager.ColorScheme = new ColorScheme(Primary.LightGreen800, Primary.LightGreen900, Primary.LightGreen500, Accent.LightGreen200, ShadeColor);
                    dgvStreams_Color(ColorTranslator.FromHtml("#558b2f"));
                    break;
                case "Lime":
                    skinManager.AddFormToManage(this);
                    skinManager.ColorScheme = new ColorScheme(Primary.Lime800, Primary.Lime900, Primary.Lime500, Accent.Lime200, ShadeColor);
                    dgvStreams_Color(ColorTranslator.FromHtml("#9e9d24"));
                    break;
                case "Orange":
                    skinManager.AddFormToManage(this);
                    skinManager.ColorScheme = new ColorScheme(Primary.Orange800, Primary.Orange900, Primary.Orange500, Accent.Orange200, ShadeColor);
                    dgvStreams_Color(ColorTranslator.FromHtml("#ef6c00"));
                    break;
                case "Pink":
                    skinManager.AddFormToManage(this);
                    skinManager.ColorScheme = new ColorScheme(Primary.Pink800, Primary.Pink900, Primary.Pink500, Accent.Pink200, ShadeColor);
                    dgvStreams_Color(ColorTranslator.FromHtml("#ad1457"));
                    break;
                case "Purple":
                    skinManager.AddFormToManage(this);
                    skinManager.ColorScheme = new ColorScheme(Primary.Purple800, Primary.Purple900, Primary.Purple500, Accent.Purple200, ShadeColor);
                    dgvStreams_Color(ColorTranslator.FromHtml("#6a1b9a"));
                    break;
                case "Red":
                    skinManager.AddFormToManage(this);
                    skinManager.ColorScheme = new ColorScheme(Primary.Red800, Primary.Red900, Primary.Red500, Accent.Red200, ShadeColor);
                    dgvStreams_Color(ColorTranslator.FromHtml("#c62828"));
                    break;
                case "Teal":
                    skinManager.AddFormToManage(this);
                    skinManager.ColorScheme = new ColorScheme(Primary.Teal800, Primary.Teal900, Primary.Teal500, Accent.Teal200, ShadeColor);
                    dgvStreams_Color(ColorTranslator.FromHtml("#00695c"));
                    break;
                case "Yellow":
                    skinManager.AddFormToManage(this);
                    skinManager.ColorScheme = new ColorScheme(Primary.Yellow800, Primary.Yellow900, Primary.Yellow500, Accent.Yellow200, ShadeColor);
                    dgvStreams_Color(ColorTranslator.FromHtml("#f9a825"));
                    break;
            }
        }

        /// <summary>
        /// Shows the grid's conversion or validation error in a message box; ThrowException = false
        /// stops the grid from throwing it again after the handler returns.
        /// </summary>
        private void dgvStreams_DataError(object sender, DataGridViewDataErrorEventArgs anError)
        {
            string errorMessage = anError.Exception.Message;
            MaterialMessageBox.Show(this, errorMessage, "Ошибка", true);
            anError.ThrowException = false;
            anError.Cancel = false;
        }

        /// <summary>
        /// Grid styling the skin manager does not cover: a theme-dependent background for cells,
        /// headers and the empty area, with the given colour for grid lines and the selected cell
        /// background.
        /// </summary>
        private void dgvStreams_Color(Color color)
        {
            Color backcolor;
            if (LightTheme)
            {
                backcolor = ColorTranslator.FromHtml("#f2f2f2");
                dgvStreams.ColumnHeadersDefaultCellStyle.ForeColor = Color.Black;
                dgvStreams.DefaultCellStyle.SelectionForeColor = Color.Black;

                dgvStreams.DefaultCellStyle.ForeColor = Color.Black;
            }
            else
            {
                backcolor = ColorTranslator.FromHtml("#323232");
                dgvStreams.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
                dgvStreams.DefaultCellStyle.SelectionForeColor = Color.White;

                dgvStreams.DefaultCellStyle.ForeColor = Color.White;
            }
            // Without this, the headers use the system visual style and ignore the header back
            // colours set below.
            dgvStreams.EnableHeadersVisualStyles = false;
            dgvStreams.BackgroundColor = backcolor;
            dgvStreams.AlternatingRowsDefaultCellStyle.BackColor = backcolor;
            dgvStreams.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dgvStreams.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dgvStreams.BorderStyle = BorderStyle.FixedSingle;
            dgvStreams.ColumnHeadersDefaultCellStyle.BackColor = backcolor;
            dgvStreams.RowHeadersDefaultCellStyle.BackColor = backcolor; dgvStreams.RowHeadersDefaultCellStyle.ForeColor = Color.White;
            dgvStreams.GridColor = color;
            dgvStreams.DefaultCellStyle.BackColor = backcolor;
            dgvStreams.RowHeadersDefaultCellStyle.BackColor = backcolor;
            dgvStreams.ColumnHeadersDefaultCellStyle.BackColor = backcolor;
            dgvStreams.DefaultCellStyle.SelectionBackColor = color;
        }

        /// <summary>
        /// ShowDialog blocks until the create window closes; that window gets this form so it can
        /// reach the public grid, table and panel.
        /// </summary>
        private void btCreate_Click(object sender, EventArgs e)
        {
            frmCreateDate CreatePage = new frmCreateDate(this);
            CreatePage.ShowDialog();
        }

        /// <summary>
        /// Handles every close request, including the title bar button, according to isClose.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isClose)
            {
                // Cancelling keeps the form and its data alive; it is only hidden and the tray
                // icon shown in its place.
                e.Cancel = true;

                Visible = false;

                ni.Icon = this.Icon;
                ni.Text = "Remember Me!";
                ni.Visible = true;

                // The handler is subscribed again on each hide, so after several hides ni_Click
                // runs several times per click; it only rebuilds the same menu, so the outcome is
                // the same.
                ni.Click += ni_Click;
            }
            else
            {
                // A real close disposes the tray icon so it does not linger in the notification
                // area.
                ni.Dispose();
                e.Cancel = false;
            }
        }

        /// <summary>
        /// isClose must be cleared before Close(), otherwise FormClosing would only hide the window
        /// again.
        /// </summary>
        private void GuiClose_Click(object sender, EventArgs e)
        {
            ni.Visible = false;
            this.isClose = false;
            this.Close();
        }

        /// <summary>
        /// Fills the tray menu with the show and close items and attaches it to the icon; clearing
        /// first keeps the two items from being added twice.
        /// </summary>
        private void ni_Click(object sender, EventArgs e)
        {
            niMenu.Items.Clear();
            niMenu.Items.AddRange(new ToolStripItem[] { GuiShow, GuiClose });
            ni.ContextMenuStrip = niMenu;
        }

        /// <summary>
        /// Brings the hidden window back and removes the tray icon; isClose stays true, so the next
        /// close hides it again.
        /// </summary>
        private void GuiShow_Click(object sender, EventArgs e)
        {
            Visible = true;
            ni.Visible = false;
        }

        /// <summary>
        /// Shows a fixed information box: contact lines, what "surplus streams" means, and how to
        /// move the reminder database and the settings file to another PC.
        /// </summary>
        private void btInf_Click(object sender, EventArgs e)
        {
            string sr = "\n---------------------------\n";
            MaterialMessageBox.Show("by Sample Dev" + sr +
                "\nDiscord:   @sample_dev\nMail:           sample.dev@mail.example" + sr +
                "\nИнформация:\n \"Избыток стримов\" - Если вы сняли больше стримов чем было нужно," +
                " то избыток сримов показывает насколько больше, чем нужно вы сняли стримов " + sr +
                "\nЕсли вы хотите сохранить свои напоминания и/или настройки темы на другой ПК, то:" +
                "\n 1) Скопируйте файлы \"Remember Me.db\" - (Ваши напоминания) и \"save.config\" - (Ваши настройки) на любой файловый накопитель" +
                "\n 2) Переместите эти файлы в корневую папку программы (с заменой, если потребуется)" +
                "\n" + sr,
                "🛈Inf.", true);
        }

        /// <summary>
        /// Writes a grid edit back to the database, then rebuilds the cards. For example, if the
        /// count of row "A" is changed from 3 to 5, oldName and newName are both "A", RepeatName is
        /// false because A's own record is excluded, and the record's StreamsF becomes 5.
        /// </summary>
        private void dgvStreams_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header-row events have index -1 and carry no row to read.
            if (e.RowIndex >= 0)
            {
                string newName = dgvStreams.Rows[e.RowIndex].Cells["Название:"].Value.ToString();
                // If the text does not parse, countStreamUser is 0, and 0 is what is saved.
                int.TryParse(dgvStreams.Rows[e.RowIndex].Cells["Снятых стримов:"].Value.ToString(), out int countStreamUser);

                using (StreamContext context = new StreamContext())
                {
                    var DBEx = context.Streams.ToList();

                    // True only if a different record already uses the new name; keeping the same
                    // name is never a clash.
                    bool RepeatName = context.Streams.Any(s => s.Name == newName && s.Name != oldName);

                    // Each pass does the same work. The first pass either reverts the name or
                    // renames the record found by oldName; after a rename, later passes find no
                    // record named oldName and save nothing. With no records at all, the body
                    // never runs.
                    foreach (var Stream in DBEx)
                    {
                        if (RepeatName)
                        {
                                  MaterialMessageBox.Show("Напоминание с таким названием уже существует!", true);

                                  // Setting Value raises CellValueChanged again with the old name,
                                  // which is not a clash, so the record is written with that name
                                  // and the typed count.
                                  dgvStreams.Rows[e.RowIndex].Cells["Название:"].Value = oldName;
                                  break;
                             
                        }
                        else
                        {
                                var item = context.Streams.FirstOrDefault(p => p.Name == oldName);
                                if (item != null)
                                {
                                    item.Name = newName;
                                    item.StreamsF = countStreamUser;

                                    context.SaveChanges();
                                }
                        }
                    }

                    context.SaveChanges();
                }

                // Rebuilds the cards from the freshly saved data, in the same way and the same
                // order as the constructor.
                using (StreamContext context = new StreamContext())
                {
                    flpStreams.Controls.Clear();

                    List<Remember_Me.Stream> DBEx = context.Streams.ToList();

                    var StreamsLine = new List<(ucStream, int)>();

                    foreach (var Stream in DBEx)
                    {
                        ucStream StreamsUX = new ucStream(Stream.Name, Stream.Streams, Stream.Days,
                        Stream.StreamsF, Stream.PicturePath, Stream.DaysStart, Stream.DaysEnd, Stream.Date, this);

                        StreamsUX.contextMenuStrip1 = new ContextMenuStrip();
                        var DeleteItem = new ToolStripMenuItem("&Удалить");
                        DeleteItem.Click += StreamsUX.DeleteItem_Click;
                        var EditItem = new ToolStripMenuItem("&Изменить");
                        EditItem.Click += StreamsUX.EditItem_Click;

                        StreamsUX.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { DeleteItem, EditItem });

                        StreamsUX.lbName.Text = Stream.Name;

                        int countSurplus = Stream.Streams - Stream.StreamsF;

                        StreamsUX.UpdateValues(Stream.Name, Stream.Streams, Stream.Days,
                        Stream.StreamsF, Stream.PicturePath, Stream.DaysStart, Stream.DaysEnd, currentImage);

                        StreamsLine.Add((StreamsUX, countSurplus));
                    }

                    var SortedStreamsLine = StreamsLine.OrderBy(x => x.Item2).ToList();

                    foreach (var Stream in SortedStreamsLine)
                    {
                        flpStreams.Controls.Add(Stream.Item1);
                    }

                    // New cards need the current scheme and grid colours applied.
                    ColorManager();
                }
            }
        }

        /// <summary>
        /// Runs before the cell enters edit mode, so oldName holds the value from before the edit
        /// even when the name cell itself is being edited.
        /// </summary>
        private void dgvStreams_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex >= 0 && e.RowIndex < dgvStreams.Rows.Count)
            {
                oldName = dgvStreams.Rows[e.RowIndex].Cells["Название:"].Value.ToString();
            }
        }

        /// <summary>
        /// Puts an internet-shortcut file, "&lt;appName&gt;.url", in the current user's Startup
        /// folder, pointing at the executable's file URI, so Windows opens the program at logon. An
        /// existing file with that name is overwritten.
        /// </summary>
        static void AddToAutoStart(string appName, string appPath)
        {
            string startupFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
            string shortcutPath = Path.Combine(startupFolderPath, appName + ".url");

            using (StreamWriter writer = new StreamWriter(shortcutPath))
            {
                writer.WriteLine("[InternetShortcut]");
                writer.WriteLine("URL=" + new Uri(appPath).AbsoluteUri);
                writer.WriteLine("Description=" + appName);
                writer.WriteLine("WorkingDirectory=" + Path.GetDirectoryName(appPath));
            }
        }

        /// <summary>
        /// Only checking the box sets LightTheme; unchecking leaves it as it was until Save_Config
        /// reads the box again.
        /// </summary>
        private void chbLightTheme_CheckedChanged(object sender, EventArgs e)
        {
            if (chbLightTheme.Checked) { LightTheme = true; }
        }

        /// <summary>
        /// With confirmation, deletes the settings file, which is applied again on the next start.
        /// If the file is already missing, it is recreated from the current controls instead.
        /// </summary>
        private void btDelConfig_Click(object sender, EventArgs e)
        {
            if (File.Exists(filePath))
            {
                DialogResult result = MaterialMessageBox.Show("Вы точно хотите удалить файл конфигурации?\n",
                "Подтверждение", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true);

                if (result == DialogResult.Yes)
                {
                    File.Delete(filePath);

                    MaterialMessageBox.Show("Запустите программу от имени администратора, чтобы создать новый файл конфигурации",
  "Успешно", true);

                }
            }
            else
            {

                MaterialMessageBox.Show("\nОшибка, файл конфигурации не найден. \nЗапустите программу от имени администратора, чтобы создать новый файл конфигурации.",
                "Ошибка", true);

                Save_Config();
            }
        }

        /// <summary>
        /// The one save button writes all settings, not only the colour.
        /// </summary>
        private void btSaveColor_Click(object sender, EventArgs e)
        {
            Save_Config();
        }

        /// <summary>
        /// Removes the Startup shortcut that AddToAutoStart creates; nothing happens if it is
        /// absent.
        /// </summary>
        static void RemoveFromAutoStart(string appName, string appPath)
        {
            string startupFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
            string shortcutPath = Path.Combine(startupFolderPath, appName + ".url");

            if (File.Exists(shortcutPath))
            {
                File.Delete(shortcutPath);

            }
        }

        /// <summary>
        /// Scrolls the card panel 20 pixels per wheel notch: a negative Delta (wheel pulled back)
        /// moves down, anything else moves up. AutoScrollPosition takes a positive offset, so the
        /// current VerticalScroll.Value is the base.
        /// </summary>
        private void frmMain_MouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta < 0)
            {
                flpStreams.AutoScrollPosition = new Point(0, flpStreams.VerticalScroll.Value + 20);
            }
            else
            {
                flpStreams.AutoScrollPosition = new Point(0, flpStreams.VerticalScroll.Value - 20);
            }
        }

        /// <summary>
        /// Copies the three checkboxes into the fields, applies the theme and the startup shortcut,
        /// recolours the UI, then overwrites the settings file with four "Key = value" lines that
        /// the constructor reads back.
        /// </summary>
        private void Save_Config()
        {
            var skinManager = MaterialSkinManager.Instance;

            if (chbLightTheme.Checked)
            {
                LightTheme = true;
                skinManager.AddFormToManage(this);
                skinManager.Theme = MaterialSkinManager.Themes.LIGHT;
            }
            else
            {
                LightTheme = false;
                skinManager.AddFormToManage(this);
                skinManager.Theme = MaterialSkinManager.Themes.DARK;
            }

            // This only stores the flag; nothing in this form reads _UseNotification apart from
            // the settings file and the checkbox.
            if (chbNotification.Checked)
            {
                _UseNotification = true;
            }
            else
            {
                _UseNotification = false;
            }

            if (chbAutoLoad.Checked)
            {
                _UseAutoLoad = true;
                AddToAutoStart(AppName, AppPath);
            }
            else
            {
                _UseAutoLoad = false;
                RemoveFromAutoStart(AppName, AppPath);
            }

            // Called after LightTheme is updated so the text shade and grid background match the
            // theme just chosen.
            ColorManager();

            // bool interpolates as "True"/"False", which bool.Parse in the constructor accepts;
            // the auto-start flag is stored under the key "AutoReload", e.g. "Color = Blue",
            // "Theme = True", "Notification = False", "AutoReload = True".
            string DataToSave = $"Color = {cbColor.Text}\nTheme = {LightTheme}\nNotification = {_UseNotification}" +
                $"\nAutoReload = {_UseAutoLoad}";

            // append: false replaces the whole file, so a key that is not written here is lost.
            using (StreamWriter writer = new StreamWriter(filePath, false))
            {
                writer.WriteLine(DataToSave);
            }
        }
    }
}
