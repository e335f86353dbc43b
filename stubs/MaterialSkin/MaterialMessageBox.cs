// Stand-in for MaterialSkin: a modal message box, themed by MaterialSkinManager, that returns the button pressed.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MaterialSkin.Controls
{
    public class MaterialMessageBox : MaterialForm
    {
        private MaterialMessageBox(string text, string caption, MessageBoxButtons buttons, bool UseRichTextBox)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;

            Size size = TextRenderer.MeasureText(text, Font, new Size(460, 0), TextFormatFlags.WordBreak);
            Control message = UseRichTextBox ? new RichTextBox { ReadOnly = true, BorderStyle = BorderStyle.None } : (Control)new Label();
            message.Text = text;
            message.SetBounds(12, 12, 470, Math.Min(size.Height + 24, 420));
            Controls.Add(message);
            ClientSize = new Size(494, message.Bottom + 60);

            // Here only YesNo gets two buttons and every other value shows a single OK, unlike
            // MaterialSkin's box, which offers the buttons asked for.
            DialogResult[] results = buttons == MessageBoxButtons.YesNo
                ? new[] { DialogResult.Yes, DialogResult.No } : new[] { DialogResult.OK };
            int right = ClientSize.Width - 12;
            MaterialButton button = null;
            for (int i = results.Length - 1; i >= 0; i--)
            {
                button = new MaterialButton { DialogResult = results[i], Size = new Size(80, 36) };
                button.Text = results[i] == DialogResult.Yes ? "Да" : results[i] == DialogResult.No ? "Нет" : "ОК";
                button.Location = new Point(right - button.Width, message.Bottom + 12);
                right = button.Left - 8;
                Controls.Add(button);
            }
            AcceptButton = button;

            MaterialSkinManager.Instance.AddFormToManage(this);
        }

        public static DialogResult Show(string text, bool UseRichTextBox)
        {
            return Show(null, text, "", MessageBoxButtons.OK, UseRichTextBox);
        }

        public static DialogResult Show(string text, string caption, bool UseRichTextBox)
        {
            return Show(null, text, caption, MessageBoxButtons.OK, UseRichTextBox);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, bool UseRichTextBox)
        {
            return Show(owner, text, caption, MessageBoxButtons.OK, UseRichTextBox);
        }

        /// <summary>
        /// The icon argument is dropped in this stub, while MaterialSkin's box displays it.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, bool UseRichTextBox)
        {
            return Show(null, text, caption, buttons, UseRichTextBox);
        }

        private static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, bool UseRichTextBox)
        {
            using (var box = new MaterialMessageBox(text, caption, buttons, UseRichTextBox))
            {
                return box.ShowDialog(owner);
            }
        }
    }
}
