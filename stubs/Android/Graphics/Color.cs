// Stand-in for Android.Graphics.Color: a 32-bit ARGB colour.
namespace Android.Graphics
{
    public partial struct Color
    {
        readonly int argb;

        public Color(int argb)
        {
            this.argb = argb;
        }

        public static Color Black => new Color(unchecked((int)0xFF000000));
        public static Color White => new Color(unchecked((int)0xFFFFFFFF));
        public static Color Red => new Color(unchecked((int)0xFFFF0000));
        public static Color Green => new Color(unchecked((int)0xFF00FF00));

        public static Color Argb(int alpha, int red, int green, int blue)
        {
            return new Color(((alpha & 0xFF) << 24) | ((red & 0xFF) << 16) | ((green & 0xFF) << 8) | (blue & 0xFF));
        }

        public static Color Rgb(int red, int green, int blue)
        {
            return Argb(255, red, green, blue);
        }

        public static implicit operator int(Color color)
        {
            return color.argb;
        }

        public override string ToString()
        {
            // Formats as "#AARRGGBB", while the Android runtime's Color.ToString gives "Color
            // [A=…, R=…, G=…, B=…]".
            return "#" + ((uint)argb).ToString("X8");
        }
    }
}
