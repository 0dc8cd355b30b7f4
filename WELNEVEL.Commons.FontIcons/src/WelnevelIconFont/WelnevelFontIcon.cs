/*
 * Defines the fixed set of icons drawn from one application font, each a static WelnevelFontIcon
 * holding a single-character glyph code. Every instance shares the FontFamily loaded from the
 * application's resources, and callers get an image by calling GetIcon on one of these fields.
 * Because the constructor is private, new icons can only be added as further static fields here.
 * Static initializers run in declaration order when the class is first used, so the font family
 * exists before any icon is built.
 */
using System;
using System.Windows.Media;

namespace WELNEVEL.Commons.FontIcons.WelnevelIconFont
{
    /// <summary>
    /// Exposes its icons typed as FontIcon, so callers depend only on Code, FontFamily and GetIcon;
    /// each icon keeps its own renderer from the base class, so rendering several icons builds one
    /// ImageFromFont per icon.
    /// </summary>
    public class WelnevelFontIcon : FontIcon
    {
        /// <summary>
        /// The pack URI points at the FontIcons folder among the application's resources, and the
        /// part after '#' names the font family to load from the fonts found there. This field must
        /// stay above the icon fields: initializers run in textual order, and moving it below would
        /// pass null to every base constructor.
        /// </summary>
        public static readonly FontFamily WelnevelFontFontFamily = new FontFamily(new Uri("pack://application:,,,/FontIcons/"), "./#T-MAPY Icons");

        /// <summary>
        /// Each code is the character the font maps to the wanted glyph; it is matched exactly as
        /// written, so it must agree with the font file rather than with the field name.
        /// </summary>
        public static readonly FontIcon Caret = new WelnevelFontIcon("0");
        public static readonly FontIcon VertexMarker = new WelnevelFontIcon("1");
        public static readonly FontIcon CenterVertexMarker = new WelnevelFontIcon("2");
        public static readonly FontIcon EndVertexMarker = new WelnevelFontIcon("3");
        public static readonly FontIcon AddFeature = new WelnevelFontIcon("4");
        public static readonly FontIcon DeleteFeature = new WelnevelFontIcon("5");
        public static readonly FontIcon Split = new WelnevelFontIcon("6");
        public static readonly FontIcon TrimToIntersection = new WelnevelFontIcon("7");
        public static readonly FontIcon Intersection = new WelnevelFontIcon("8");
        public static readonly FontIcon TrimExtend = new WelnevelFontIcon("9");
        public static readonly FontIcon Parallel = new WelnevelFontIcon("A");
        public static readonly FontIcon Rotate = new WelnevelFontIcon("C");
        public static readonly FontIcon SnapVertexMarker = new WelnevelFontIcon("D");
        public static readonly FontIcon Selection = new WelnevelFontIcon("E");
        public static readonly FontIcon InvertSelection = new WelnevelFontIcon("F");
        public static readonly FontIcon ZoomToSelection = new WelnevelFontIcon("G");
        public static readonly FontIcon ClearSelection = new WelnevelFontIcon("H");
        public static readonly FontIcon SelectionByProperties = new WelnevelFontIcon("I");
        public static readonly FontIcon SelectByPolygon = new WelnevelFontIcon("P");
        public static readonly FontIcon SelectByRectangle = new WelnevelFontIcon("Q");
        public static readonly FontIcon MoveVertex = new WelnevelFontIcon("R");
        public static readonly FontIcon DeleteVertex = new WelnevelFontIcon("S");
        public static readonly FontIcon AddVertex = new WelnevelFontIcon("T");
        public static readonly FontIcon ChangeDirection = new WelnevelFontIcon("U");
        public static readonly FontIcon TableAndSheet = new WelnevelFontIcon("V");
        public static readonly FontIcon Magnet = new WelnevelFontIcon("W");
        public static readonly FontIcon Layers = new WelnevelFontIcon("X");
        public static readonly FontIcon DeleteFeatureVariant = new WelnevelFontIcon("Y");
        /// <summary>
        /// Codes are case-sensitive: "p" here and "P" for SelectByPolygon select different glyphs.
        /// </summary>
        public static readonly FontIcon MassEdit = new WelnevelFontIcon("p");
        public static readonly FontIcon SelectionArrow = new WelnevelFontIcon("q");
        public static readonly FontIcon SelectionArrowBottom = new WelnevelFontIcon("r");
        public static readonly FontIcon WelnevelLogo = new WelnevelFontIcon("u");
        public static readonly FontIcon EyeTimesSlash = new WelnevelFontIcon("v");
        public static readonly FontIcon EyeTimes = new WelnevelFontIcon("w");
        public static readonly FontIcon MoveFeature = new WelnevelFontIcon("x");
        public static readonly FontIcon EmptySet = new WelnevelFontIcon("y");
        /// <summary>
        /// From here on the codes lie outside ASCII, so they depend on the source file being read
        /// in the encoding it was saved with; re-saving it under another encoding could change
        /// these literals and the glyphs they pick.
        /// </summary>
        public static readonly FontIcon FloppyDiskArrow = new WelnevelFontIcon("¡");
        public static readonly FontIcon FloppyDiskRefresh = new WelnevelFontIcon("¢");
        public static readonly FontIcon FloppyDiskGlobe = new WelnevelFontIcon("£");
        public static readonly FontIcon EyeUser = new WelnevelFontIcon("¤");
        public static readonly FontIcon SandClock = new WelnevelFontIcon("¥");
        public static readonly FontIcon Tools = new WelnevelFontIcon("¦");
        public static readonly FontIcon Arc = new WelnevelFontIcon("§");
        public static readonly FontIcon FontPlus = new WelnevelFontIcon("¨");
        public static readonly FontIcon FontMinus = new WelnevelFontIcon("©");
        public static readonly FontIcon FontRotate = new WelnevelFontIcon("±");
        public static readonly FontIcon FontTable = new WelnevelFontIcon("²");
        public static readonly FontIcon StopFloppyDisk = new WelnevelFontIcon("³");
        public static readonly FontIcon Stop = new WelnevelFontIcon("´");
        public static readonly FontIcon FloppyDisk = new WelnevelFontIcon("µ");
        public static readonly FontIcon FontMove = new WelnevelFontIcon("¶");
        public static readonly FontIcon Split2 = new WelnevelFontIcon("·");
        public static readonly FontIcon DeleteSelection = new WelnevelFontIcon("¸");
        public static readonly FontIcon ClipPlus = new WelnevelFontIcon("¹");
        public static readonly FontIcon ClipMinus = new WelnevelFontIcon("Á");
        public static readonly FontIcon Clip = new WelnevelFontIcon("Â");
        public static readonly FontIcon PencilPlus = new WelnevelFontIcon("Ã");
        public static readonly FontIcon PencilMinus = new WelnevelFontIcon("Ä");
        public static readonly FontIcon PencilStar = new WelnevelFontIcon("Å");
        public static readonly FontIcon PencilCross = new WelnevelFontIcon("Æ");
        public static readonly FontIcon PencilSmall = new WelnevelFontIcon("Ç");
        /// <summary>
        /// The ShiftedUp and Small entries are separate glyphs with their own codes, not transforms
        /// applied to StopFloppyDisk or FloppyDisk at render time.
        /// </summary>
        public static readonly FontIcon StopFloppyDiskShiftedUp = new WelnevelFontIcon("È");
        public static readonly FontIcon StopSmall = new WelnevelFontIcon("É");
        public static readonly FontIcon Donwload = new WelnevelFontIcon("Ñ");
        public static readonly FontIcon FloppyDiskArrowShiftedUp = new WelnevelFontIcon("Ò");
        public static readonly FontIcon FloppyDiskRefreshShiftedUp = new WelnevelFontIcon("Ó");
        public static readonly FontIcon FloppyDiskGlobeShiftedUp = new WelnevelFontIcon("Ô");
        public static readonly FontIcon FloppyDiskSmall = new WelnevelFontIcon("Õ");
        public static readonly FontIcon CheckHeights = new WelnevelFontIcon("Ö");
        public static readonly FontIcon AutoRefresh = new WelnevelFontIcon("×");
        public static readonly FontIcon Ruler = new WelnevelFontIcon("á");

        /// <summary>
        /// Private so that the static fields above are the only instances; every one is bound to
        /// WelnevelFontFontFamily.
        /// </summary>
        private WelnevelFontIcon(string code) : base(WelnevelFontFontFamily, code)
        {
        }
    }
}
