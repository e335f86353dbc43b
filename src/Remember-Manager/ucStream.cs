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
        private frmMain form;

        private string _name;

        public ucStream(string Name, int Streams, int Days, int StreamsF, string PicturePath,
            DateTime DaysStart, DateTime DaysEnd, DateTime Date, frmMain form)
        {
            InitializeComponent();

            this.form = form;

            UpdateValues(Name, Streams, Days, StreamsF, PicturePath, DaysStart, DaysEnd, null);

            if (form._UseNotification && StreamsF < Streams && Date.Date < DateTime.Today)
            {
                MaterialMessageBox.Show($"Напоминание: {Name}\nОсталось снять стримов: {Streams - StreamsF}" +
                    $"\nОсталось дней: {DaysLeft(DaysEnd)}", "Уведомление", true);

                using (StreamContext context = new StreamContext())
                {
                    var item = context.Streams.FirstOrDefault(s => s.Name == Name);
                    if (item != null)
                    {
                        item.Date = DateTime.Today;
                        context.SaveChanges();
                    }
                }
            }
        }

        public void UpdateValues(string Name, int Streams, int Days, int StreamsF, string PicturePath,
            DateTime DaysStart, DateTime DaysEnd, Image image)
        {
            _name = Name;

            lbName.Text = Name;
            lbStreams.Text = $"Снято стримов: {StreamsF} из {Streams}";
            lbPeriod.Text = $"{DaysStart:dd.MM.yyyy} – {DaysEnd:dd.MM.yyyy} ({Days} дн.)";
            lbDaysLeft.Text = $"Осталось дней: {DaysLeft(DaysEnd)}";
            lbSurplus.Text = $"Избыток стримов: {Math.Max(0, StreamsF - Streams)}";

            if (image == null && File.Exists(PicturePath))
            {
                image = Image.FromStream(new MemoryStream(File.ReadAllBytes(PicturePath)));
            }
            pbPicture.Image = image;
        }

        private static int DaysLeft(DateTime DaysEnd)
        {
            return Math.Max(0, (DaysEnd.Date - DateTime.Today).Days);
        }

        private void ucStream_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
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

            foreach (DataRow row in form.dataTable.Rows.Cast<DataRow>().ToList())
            {
                if ((string)row["Название:"] == _name)
                {
                    form.dataTable.Rows.Remove(row);
                }
            }

            form.flpStreams.Controls.Remove(this);
            Dispose();
        }

        public void EditItem_Click(object sender, EventArgs e)
        {
            Remember_Me.Stream item;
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
