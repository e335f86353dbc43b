// Stand-in for MaterialSkin: its controls as plain Windows Forms controls with the members Remember Me sets.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MaterialSkin.Controls
{
    public class MaterialForm : Form
    {
        public bool DrawerShowIconsWhenHidden { get; set; }
        public MaterialTabControl DrawerTabControl { get; set; }
    }

    public class MaterialTabControl : TabControl
    {
        public int Depth { get; set; }
        public MouseState MouseState { get; set; }
    }

    public class MaterialLabel : Label
    {
        public int Depth { get; set; }
        public MouseState MouseState { get; set; }
    }

    public class MaterialTextBox : TextBox
    {
        public int Depth { get; set; }
        public MouseState MouseState { get; set; }
    }

    public class MaterialButton : Button
    {
        public enum MaterialButtonDensity
        {
            Default,
            Dense
        }

        public enum MaterialButtonType
        {
            Text,
            Outlined,
            Contained
        }

        public int Depth { get; set; }
        public MouseState MouseState { get; set; }
        public MaterialButtonDensity Density { get; set; }
        /// <summary>
        /// In this stub, Density, Type, HighEmphasis and NoAccentTextColor are only stored and the
        /// plain Button paints itself. MaterialSkin's button draws its contained, outlined or text
        /// style from them.
        /// </summary>
        public MaterialButtonType Type { get; set; }
        public bool HighEmphasis { get; set; }
        public Color NoAccentTextColor { get; set; }
        public bool UseAccentColor { get; set; }

        public Image Icon
        {
            get { return Image; }
            set { Image = value; }
        }
    }

    public class MaterialCheckbox : CheckBox
    {
        public int Depth { get; set; }
        public MouseState MouseState { get; set; }
        public Point MouseLocation { get; set; }
        public bool Ripple { get; set; }
        public bool ReadOnly { get; set; }

        protected override void OnClick(EventArgs e)
        {
            if (!ReadOnly) { base.OnClick(e); }
        }
    }

    public class MaterialComboBox : ComboBox
    {
        public int Depth { get; set; }
        public MouseState MouseState { get; set; }
        public bool AutoResize { get; set; }

        public int StartIndex
        {
            get { return SelectedIndex; }
            set { if (value < Items.Count) { SelectedIndex = value; } }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                TextRenderer.DrawText(e.Graphics, Items[e.Index].ToString(), e.Font, e.Bounds, e.ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
            e.DrawFocusRectangle();
        }
    }
}
