using System.Globalization;
using System.Windows;
using System.Windows.Media;

namespace WELNEVEL.Commons.FontIcons
{
    /// <summary>
    /// Draws icon codes in black in one font family.
    /// </summary>
    public class ImageFromFont
    {
        private const double EmSize = 32;

        private readonly Typeface _typeface;

        public ImageFromFont(FontFamily fontFamily)
        {
            _typeface = new Typeface(fontFamily, FontStyles.Normal, FontWeights.Normal, FontStretches.Normal);
        }

        /// <summary>
        /// The outlines of the code's characters as a frozen drawing, which scales to any size
        /// without losing sharpness.
        /// </summary>
        public static ImageSource CreateGlyph(string code, ImageFromFont font)
        {
            var text = new FormattedText(code, CultureInfo.InvariantCulture, FlowDirection.LeftToRight, font._typeface, EmSize, Brushes.Black, 1.0);
            var image = new DrawingImage(new GeometryDrawing(Brushes.Black, null, text.BuildGeometry(new Point(0, 0))));
            image.Freeze();
            return image;
        }
    }
}
