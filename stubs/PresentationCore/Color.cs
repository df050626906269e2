// Stand-in for WPF's System.Windows.Media.Color and Colors (PresentationCore is absent under Mono):
// only the members the program calls.
namespace System.Windows.Media
{
    public struct Color
    {
        public byte A { get; set; }
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }

        public static Color FromArgb(byte a, byte r, byte g, byte b)
        {
            return new Color { A = a, R = r, G = g, B = b };
        }

        public static Color FromRgb(byte r, byte g, byte b)
        {
            return FromArgb(255, r, g, b);
        }
    }

    public static class Colors
    {
        public static Color DarkRed { get { return Color.FromRgb(0x8B, 0, 0); } }
    }
}
