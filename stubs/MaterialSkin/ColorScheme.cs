// Stand-in for MaterialSkin: the colours of a scheme, each enum value being the colour's RGB.
using System.Drawing;

namespace MaterialSkin
{
    public class ColorScheme
    {
        public readonly Color PrimaryColor, DarkPrimaryColor, LightPrimaryColor, AccentColor, TextColor;

        public ColorScheme(Primary primary, Primary darkPrimary, Primary lightPrimary, Accent accent, TextShade textShade)
        {
            PrimaryColor = ToColor((int)primary);
            DarkPrimaryColor = ToColor((int)darkPrimary);
            LightPrimaryColor = ToColor((int)lightPrimary);
            AccentColor = ToColor((int)accent);
            TextColor = ToColor((int)textShade);
        }

        private static Color ToColor(int rgb)
        {
            return Color.FromArgb(255, Color.FromArgb(rgb));
        }
    }

    public enum TextShade
    {
        WHITE = 0xFFFFFF,
        BLACK = 0x212121
    }

    public enum MouseState
    {
        HOVER,
        DOWN,
        OUT
    }

    public enum Primary
    {
        Amber500 = 0xFFC107, Amber800 = 0xFF8F00, Amber900 = 0xFF6F00,
        Blue500 = 0x2196F3, Blue800 = 0x1565C0, Blue900 = 0x0D47A1,
        BlueGrey500 = 0x607D8B, BlueGrey800 = 0x37474F, BlueGrey900 = 0x263238,
        Brown500 = 0x795548, Brown800 = 0x4E342E, Brown900 = 0x3E2723,
        Cyan500 = 0x00BCD4, Cyan800 = 0x00838F, Cyan900 = 0x006064,
        DeepOrange500 = 0xFF5722, DeepOrange800 = 0xD84315, DeepOrange900 = 0xBF360C,
        DeepPurple500 = 0x673AB7, DeepPurple800 = 0x4527A0, DeepPurple900 = 0x311B92,
        Green500 = 0x4CAF50, Green800 = 0x2E7D32, Green900 = 0x1B5E20,
        Grey500 = 0x9E9E9E, Grey800 = 0x424242, Grey900 = 0x212121,
        Indigo500 = 0x3F51B5, Indigo800 = 0x283593, Indigo900 = 0x1A237E,
        LightBlue500 = 0x03A9F4, LightBlue800 = 0x0277BD, LightBlue900 = 0x01579B,
        LightGreen500 = 0x8BC34A, LightGreen800 = 0x558B2F, LightGreen900 = 0x33691E,
        Lime500 = 0xCDDC39, Lime800 = 0x9E9D24, Lime900 = 0x827717,
        Orange500 = 0xFF9800, Orange800 = 0xEF6C00, Orange900 = 0xE65100,
        Pink500 = 0xE91E63, Pink800 = 0xAD1457, Pink900 = 0x880E4F,
        Purple500 = 0x9C27B0, Purple800 = 0x6A1B9A, Purple900 = 0x4A148C,
        Red500 = 0xF44336, Red800 = 0xC62828, Red900 = 0xB71C1C,
        Teal500 = 0x009688, Teal800 = 0x00695C, Teal900 = 0x004D40,
        Yellow500 = 0xFFEB3B, Yellow800 = 0xF9A825, Yellow900 = 0xF57F17
    }

    public enum Accent
    {
        Amber200 = 0xFFD740,
        Blue100 = 0x82B1FF,
        Blue200 = 0x448AFF,
        Cyan200 = 0x18FFFF,
        DeepOrange200 = 0xFF6E40,
        Green200 = 0x69F0AE,
        Indigo200 = 0x536DFE,
        LightBlue200 = 0x40C4FF,
        LightGreen200 = 0xB2FF59,
        Lime200 = 0xEEFF41,
        Orange200 = 0xFFAB40,
        Pink200 = 0xFF4081,
        Purple200 = 0xE040FB,
        Red200 = 0xFF5252,
        Teal200 = 0x64FFDA,
        Yellow200 = 0xFFFF00
    }
}
