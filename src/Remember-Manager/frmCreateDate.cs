/*
 * Dialog for creating or editing a reminder, kept in step with the Stream table and with the main
 * form's grid and card panel. The one-argument constructor opens it blank for creating; the other
 * fills the fields from a stored Stream and keeps its card, and a non-null card switches Save into
 * edit mode. Saving checks the name and positive counts, rejects duplicate names, then writes to
 * the database and updates frmMain's dataTable and cards to match.
 */
using MaterialSkin;
using MaterialSkin.Controls;
using Remember_Me;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace RememberMe
{
    public partial class frmCreateDate : MaterialForm
    {
        private frmMain form;
        private ucStream card;

        private int streamId;
        private string picturePath = "";

        public frmCreateDate(frmMain form)
        {
            InitializeComponent();

            this.form = form;

            MaterialSkinManager.Instance.AddFormToManage(this);
        }

        public frmCreateDate(frmMain form, ucStream card, Remember_Me.Stream stream) : this(form)
        {
            this.card = card;
            streamId = stream.Id;
            // Keeps the stored picture, so saving without picking a new one leaves it unchanged.
            picturePath = stream.PicturePath;

            tbName.Text = stream.Name;
            tbStreams.Text = stream.Streams.ToString();
            tbDays.Text = stream.Days.ToString();
            lbPicture.Text = Path.GetFileName(picturePath);
            Text = "Изменить напоминание";
        }

        private void btPicture_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Картинки|*.png;*.jpg;*.jpeg;*.bmp;*.gif";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    picturePath = dialog.FileName;
                    lbPicture.Text = Path.GetFileName(picturePath);
                }
            }
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            string name = tbName.Text.Trim();

            if (name == "")
            {
                MaterialMessageBox.Show("Введите название напоминания!", "Ошибка", true);
                return;
            }

            // Evaluated left to right: days is parsed only after streams is a positive integer, so
            // "0", "-2" or "abc" in either box fails.
            if (!int.TryParse(tbStreams.Text, out int streams) || streams <= 0 || !int.TryParse(tbDays.Text, out int days) || days <= 0)
            {
                MaterialMessageBox.Show("Количество стримов и дней должно быть целым числом больше 0!", "Ошибка", true);
                return;
            }

            using (StreamContext context = new StreamContext())
            {
                // When editing, the reminder's own row is excluded so keeping its name passes;
                // when creating, streamId still holds its default 0.
                if (context.Streams.Any(s => s.Name == name && s.Id != streamId))
                {
                    MaterialMessageBox.Show("Напоминание с таким названием уже существует!", true);
                    return;
                }

                if (card == null)
                {
                    var stream = new Remember_Me.Stream
                    {
                        Name = name, Streams = streams, Days = days, StreamsF = 0, PicturePath = picturePath,
                        DaysStart = DateTime.Today, DaysEnd = DateTime.Today.AddDays(days), Date = DateTime.Today
                    };
                    context.Streams.Add(stream);
                    context.SaveChanges();

                    // Shows the new reminder in the main grid with a zero count, then adds a fresh
                    // card for it.
                    form.dataTable.Rows.Add(name, 0);
                    form.dgvStreams.DataSource = form.dataTable;

                    ucStream StreamsUX = new ucStream(name, streams, days, 0, picturePath,
                        stream.DaysStart, stream.DaysEnd, stream.Date, form);
                    form.flpStreams.Controls.Add(StreamsUX);
                }
                else
                {
                    var stream = context.Streams.First(s => s.Id == streamId);

                    // Runs before stream.Name is overwritten, because rows are matched by the old
                    // name.
                    foreach (DataRow row in form.dataTable.Rows)
                    {
                        if ((string)row["Название:"] == stream.Name) { row["Название:"] = name; }
                    }

                    stream.Name = name;
                    stream.Streams = streams;
                    stream.Days = days;
                    stream.PicturePath = picturePath;
                    // The end is recomputed from the original start: a reminder begun 3 days ago
                    // and edited to 10 days now ends 7 days from today.
                    stream.DaysEnd = stream.DaysStart.AddDays(days);
                    context.SaveChanges();

                    // Refreshes the existing card; StreamsF and DaysStart keep their stored
                    // values.
                    card.UpdateValues(name, streams, days, stream.StreamsF, picturePath, stream.DaysStart, stream.DaysEnd, null);
                }
            }

            // Reached only after a successful save; every validation failure returns earlier and
            // leaves the dialog open.
            Close();
        }
    }
}
