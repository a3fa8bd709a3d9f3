using System.Drawing;
using System.Resources;

namespace ChildMath.Properties
{
    /// <summary>
    /// Strongly typed access to the bitmaps in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static readonly ResourceManager resourceMan = new ResourceManager("ChildMath.Properties.Resources", typeof(Resources).Assembly);

        private static Bitmap GetBitmap(string name)
        {
            return (Bitmap)resourceMan.GetObject(name);
        }

        internal static Bitmap Math_plus_icon_32 { get { return GetBitmap("Math_plus_icon_32"); } }
        internal static Bitmap Math_minus_icon_32 { get { return GetBitmap("Math_minus_icon_32"); } }
        internal static Bitmap Math_multiply_icon_32 { get { return GetBitmap("Math_multiply_icon_32"); } }
        internal static Bitmap Math_divide_icon_32 { get { return GetBitmap("Math_divide_icon_32"); } }
        internal static Bitmap Math_equal_icon_32 { get { return GetBitmap("Math_equal_icon_32"); } }
        internal static Bitmap True { get { return GetBitmap("True"); } }
        internal static Bitmap False { get { return GetBitmap("False"); } }
        internal static Bitmap chart_icon48 { get { return GetBitmap("chart_icon48"); } }
        internal static Bitmap info { get { return GetBitmap("info"); } }
    }
}
