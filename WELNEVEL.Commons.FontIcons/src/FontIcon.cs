/*
 * Renders an icon as a WPF ImageSource by handing its glyph code and a lazily built ImageFromFont
 * for its font family to ImageFromFont.CreateGlyph.
 */
using System.Windows.Media;

namespace WELNEVEL.Commons.FontIcons
{
    public abstract class FontIcon
    {
        /// <summary>
        /// Built on the first GetIcon call, then reused by every later call.
        /// </summary>
        private ImageFromFont _blackImageFont;

        public string Code { get; private set; }

        public FontFamily FontFamily { get; private set; }

        protected FontIcon(FontFamily fontFamily, string code)
        {
            Code = code;
            FontFamily = fontFamily;
        }

        public ImageSource GetIcon()
        {
            return ImageFromFont.CreateGlyph(Code, _blackImageFont ?? (_blackImageFont = new ImageFromFont(FontFamily)));
        }
    }
}
