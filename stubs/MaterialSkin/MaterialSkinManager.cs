// Stand-in for MaterialSkin: applies the theme and the colour scheme to the forms it manages.
using MaterialSkin.Controls;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MaterialSkin
{
    public class MaterialSkinManager
    {
        public enum Themes
        {
            LIGHT,
            DARK
        }

        private static MaterialSkinManager instance;

        private readonly List<MaterialForm> forms = new List<MaterialForm>();
        private Themes theme = Themes.LIGHT;
        private ColorScheme colorScheme = new ColorScheme(Primary.BlueGrey800, Primary.BlueGrey900, Primary.BlueGrey500, Accent.LightBlue200, TextShade.WHITE);

        public static MaterialSkinManager Instance
        {
            get { return instance ?? (instance = new MaterialSkinManager()); }
        }

        public Themes Theme
        {
            get { return theme; }
            set { theme = value; UpdateForms(); }
        }

        public ColorScheme ColorScheme
        {
            get { return colorScheme; }
            set { colorScheme = value; UpdateForms(); }
        }

        public void AddFormToManage(MaterialForm form)
        {
            if (!forms.Contains(form))
            {
                forms.Add(form);
                form.Disposed += (sender, e) => forms.Remove(form);
            }
            Apply(form);
        }

        private void UpdateForms()
        {
            foreach (MaterialForm form in forms)
            {
                Apply(form);
            }
        }

        private void Apply(Control control)
        {
            if (control is DataGridView)
            {
                return;
            }

            if (control is MaterialButton button)
            {
                button.BackColor = button.UseAccentColor ? colorScheme.AccentColor : colorScheme.PrimaryColor;
                button.ForeColor = colorScheme.TextColor;
            }
            else
            {
                bool dark = theme == Themes.DARK;
                control.BackColor = dark ? ColorTranslator.FromHtml("#323232") : ColorTranslator.FromHtml("#f2f2f2");
                control.ForeColor = dark ? Color.White : Color.Black;
                if (control is TabPage page) { page.UseVisualStyleBackColor = false; }
            }

            control.ControlAdded -= Control_ControlAdded;
            control.ControlAdded += Control_ControlAdded;
            foreach (Control child in control.Controls)
            {
                Apply(child);
            }
        }

        private void Control_ControlAdded(object sender, ControlEventArgs e)
        {
            Apply(e.Control);
        }
    }
}
