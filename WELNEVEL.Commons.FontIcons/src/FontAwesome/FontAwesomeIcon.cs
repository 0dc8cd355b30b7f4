/*
 * Exposes a fixed, alphabetical catalogue of Font Awesome pictograms as shared WPF FontIcon
 * objects that callers pick by name instead of typing character codes. Each public static field
 * pairs one Private Use Area character with the embedded FontAwesome family, which the private
 * constructor passes to the FontIcon base. Drawing an icon therefore means rendering that one
 * character in that one family. The family field has to be initialized before any icon field, and
 * all fields are built together the first time the class is touched. Many names are aliases,
 * meaning separate fields with the same code, so moving from one alias name to another never
 * changes what is drawn.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Media;

namespace WELNEVEL.Commons.FontIcons.FontAwesome
{
    /// <summary>
    /// Catalogue of ready-made icons that all draw from the single embedded font below. Each public
    /// field is one named icon. Several names are aliases that carry the same character code.
    /// </summary>
    public class FontAwesomeIcon: FontIcon
    {
        /// <summary>
        /// The constructor is private, so the only instances are the static fields of this class,
        /// and callers cannot create icons with arbitrary codes. Every instance is bound to
        /// FontAwesomeFontFamily.
        /// </summary>
        private FontAwesomeIcon(string code): base(FontAwesomeFontFamily, code)
        {

        }


        /// <summary>
        /// This field must stay above every icon field. Static field initializers run in textual
        /// order, so any icon declared before it would pass a null font family to the base
        /// constructor. The pack URI points into the running application's resources under the
        /// FontIcons folder, and "./#FontAwesome" selects the family of that name from the font
        /// files there. If the font cannot be found, the codes below render in a fallback font
        /// instead of as pictograms.
        /// </summary>
        public static readonly FontFamily FontAwesomeFontFamily = new FontFamily(new Uri("pack://application:,,,/FontIcons/"), "./#FontAwesome");

        /// <summary>
        /// Each code is a single character in the Unicode Private Use Area, from U+F000 upward.
        /// Such characters have no standard glyph, so they only show the intended symbol when drawn
        /// with FontAwesomeFontFamily. The fields are created once, on first use of the class, and
        /// shared by every caller because they are static readonly.
        /// </summary>
        public static readonly FontIcon Adjust = new FontAwesomeIcon("\uF042");
        /// <summary>
        /// Fields are ordered by name, not by code: Adn (U+F170) follows Adjust (U+F042). Reading
        /// down the list will not reveal a free code or an accidental duplicate. Searching the file
        /// for the code string is the reliable way to find every name that uses a glyph before
        /// changing or adding one.
        /// </summary>
        public static readonly FontIcon Adn = new FontAwesomeIcon("\uF170");
        /// <summary>
        /// The four alignment icons use neighbouring codes U+F036 to U+F039. In name order they
        /// read F037, F039, F036, F038, so even closely related icons appear out of code order
        /// here. A code placed on the wrong alignment name would compile and draw a plausible but
        /// wrong glyph.
        /// </summary>
        public static readonly FontIcon AlignCenter = new FontAwesomeIcon("\uF037");
        public static readonly FontIcon AlignJustify = new FontAwesomeIcon("\uF039");
        /// <summary>
        /// These are public static fields, not properties, so code can read them directly. XAML can
        /// also reach them with the x:Static markup extension. Renaming a field breaks every such
        /// reference, including alias names that draw the same glyph as a field that is kept.
        /// </summary>
        public static readonly FontIcon AlignLeft = new FontAwesomeIcon("\uF036");
        public static readonly FontIcon AlignRight = new FontAwesomeIcon("\uF038");
        /// <summary>
        /// The runtime runs static initialization once, even when several threads touch the class
        /// at the same moment. Callers can read any of these fields from any thread without locking
        /// and always see the fully built instance.
        /// </summary>
        public static readonly FontIcon Ambulance = new FontAwesomeIcon("\uF0F9");
        public static readonly FontIcon Anchor = new FontAwesomeIcon("\uF13D");
        public static readonly FontIcon Android = new FontAwesomeIcon("\uF17B");
        public static readonly FontIcon Angellist = new FontAwesomeIcon("\uF209");
        public static readonly FontIcon AngleDoubleDown = new FontAwesomeIcon("\uF103");
        public static readonly FontIcon AngleDoubleLeft = new FontAwesomeIcon("\uF100");
        public static readonly FontIcon AngleDoubleRight = new FontAwesomeIcon("\uF101");
        public static readonly FontIcon AngleDoubleUp = new FontAwesomeIcon("\uF102");
        /// <summary>
        /// The single Angle icons run U+F104 to U+F107 in the order Left, Right, Up, Down. The
        /// double-angle variants just above use U+F100 to U+F103 in that same direction order, so a
        /// code off by four lands on the double or single counterpart of an icon.
        /// </summary>
        public static readonly FontIcon AngleDown = new FontAwesomeIcon("\uF107");
        public static readonly FontIcon AngleLeft = new FontAwesomeIcon("\uF104");
        public static readonly FontIcon AngleRight = new FontAwesomeIcon("\uF105");
        public static readonly FontIcon AngleUp = new FontAwesomeIcon("\uF106");
        public static readonly FontIcon Apple = new FontAwesomeIcon("\uF179");
        public static readonly FontIcon Archive = new FontAwesomeIcon("\uF187");
        /// <summary>
        /// AreaChart (U+F1FE), PieChart (U+F200) and LineChart (U+F201) lie next to one another in
        /// code. BarChart sits far below them at U+F080, so the chart icons do not form one
        /// contiguous block.
        /// </summary>
        public static readonly FontIcon AreaChart = new FontAwesomeIcon("\uF1FE");
        public static readonly FontIcon ArrowCircleDown = new FontAwesomeIcon("\uF0AB");
        public static readonly FontIcon ArrowCircleLeft = new FontAwesomeIcon("\uF0A8");
        /// <summary>
        /// ArrowCircleODown and ArrowCircleOUp take U+F01A and U+F01B, far from the filled
        /// ArrowCircle icons at U+F0A8 to U+F0AB. ArrowCircleOLeft and ArrowCircleORight sit
        /// elsewhere again, at U+F190 and U+F18E. A shared name prefix does not predict the code.
        /// </summary>
        public static readonly FontIcon ArrowCircleODown = new FontAwesomeIcon("\uF01A");
        public static readonly FontIcon ArrowCircleOLeft = new FontAwesomeIcon("\uF190");
        public static readonly FontIcon ArrowCircleORight = new FontAwesomeIcon("\uF18E");
        public static readonly FontIcon ArrowCircleOUp = new FontAwesomeIcon("\uF01B");
        public static readonly FontIcon ArrowCircleRight = new FontAwesomeIcon("\uF0A9");
        public static readonly FontIcon ArrowCircleUp = new FontAwesomeIcon("\uF0AA");
        /// <summary>
        /// All these fields are assigned by one static initializer. If any assignment throws, the
        /// first access reports a TypeInitializationException. After that, every access to any
        /// field of this class throws again, not only the field that failed, so one bad entry takes
        /// down the whole catalogue.
        /// </summary>
        public static readonly FontIcon ArrowDown = new FontAwesomeIcon("\uF063");
        public static readonly FontIcon ArrowLeft = new FontAwesomeIcon("\uF060");
        public static readonly FontIcon ArrowRight = new FontAwesomeIcon("\uF061");
        public static readonly FontIcon ArrowUp = new FontAwesomeIcon("\uF062");
        public static readonly FontIcon Arrows = new FontAwesomeIcon("\uF047");
        public static readonly FontIcon ArrowsAlt = new FontAwesomeIcon("\uF0B2");
        public static readonly FontIcon ArrowsH = new FontAwesomeIcon("\uF07E");
        public static readonly FontIcon ArrowsV = new FontAwesomeIcon("\uF07D");
        public static readonly FontIcon Asterisk = new FontAwesomeIcon("\uF069");
        public static readonly FontIcon At = new FontAwesomeIcon("\uF1FA");
        /// <summary>
        /// Car, further down, is an alias of Automobile. Cab and Taxi form a separate pair at
        /// U+F1BA, one code higher. The vehicle names therefore split into two glyphs, and choosing
        /// Cab instead of Car changes the picture.
        /// </summary>
        public static readonly FontIcon Automobile = new FontAwesomeIcon("\uF1B9");
        public static readonly FontIcon Backward = new FontAwesomeIcon("\uF04A");
        public static readonly FontIcon Ban = new FontAwesomeIcon("\uF05E");
        public static readonly FontIcon Bank = new FontAwesomeIcon("\uF19C");
        public static readonly FontIcon BarChart = new FontAwesomeIcon("\uF080");
        /// <summary>
        /// This uses the same code as BarChart, so both names draw the same glyph. They are still
        /// two separate instances.
        /// </summary>
        public static readonly FontIcon BarChartO = new FontAwesomeIcon("\uF080");
        public static readonly FontIcon Barcode = new FontAwesomeIcon("\uF02A");
        /// <summary>
        /// Bars, Navicon and Reorder all carry U+F0C9. Each comes from its own constructor call
        /// with its own literal. Changing the code on one of these lines would leave the other two
        /// drawing the old glyph, so aliases diverge without any warning.
        /// </summary>
        public static readonly FontIcon Bars = new FontAwesomeIcon("\uF0C9");
        /// <summary>
        /// Bed and Hotel share U+F236, one of the highest codes in the catalogue. As with every
        /// alias here, the two fields hold distinct instances built from identical arguments.
        /// </summary>
        public static readonly FontIcon Bed = new FontAwesomeIcon("\uF236");
        public static readonly FontIcon Beer = new FontAwesomeIcon("\uF0FC");
        public static readonly FontIcon Behance = new FontAwesomeIcon("\uF1B4");
        public static readonly FontIcon BehanceSquare = new FontAwesomeIcon("\uF1B5");
        public static readonly FontIcon Bell = new FontAwesomeIcon("\uF0F3");
        /// <summary>
        /// BellO uses a different code from Bell (U+F0A2 against U+F0F3), and the same is true of
        /// BellSlashO and BellSlash. A trailing O does not make a name an alias of its base name.
        /// BarChart and BarChartO are a pair that does share a code, so each pair has to be checked
        /// by its codes.
        /// </summary>
        public static readonly FontIcon BellO = new FontAwesomeIcon("\uF0A2");
        public static readonly FontIcon BellSlash = new FontAwesomeIcon("\uF1F6");
        public static readonly FontIcon BellSlashO = new FontAwesomeIcon("\uF1F7");
        public static readonly FontIcon Bicycle = new FontAwesomeIcon("\uF206");
        public static readonly FontIcon Binoculars = new FontAwesomeIcon("\uF1E5");
        public static readonly FontIcon BirthdayCake = new FontAwesomeIcon("\uF1FD");
        public static readonly FontIcon Bitbucket = new FontAwesomeIcon("\uF171");
        public static readonly FontIcon BitbucketSquare = new FontAwesomeIcon("\uF172");
        public static readonly FontIcon Bitcoin = new FontAwesomeIcon("\uF15A");
        public static readonly FontIcon Bold = new FontAwesomeIcon("\uF032");
        /// <summary>
        /// Bolt and Flash both carry U+F0E7. Object.ReferenceEquals(Bolt, Flash) is still false, so
        /// any code that tells icons apart by reference treats the two names as different icons
        /// even though they render identically.
        /// </summary>
        public static readonly FontIcon Bolt = new FontAwesomeIcon("\uF0E7");
        public static readonly FontIcon Bomb = new FontAwesomeIcon("\uF1E2");
        public static readonly FontIcon Book = new FontAwesomeIcon("\uF02D");
        public static readonly FontIcon Bookmark = new FontAwesomeIcon("\uF02E");
        public static readonly FontIcon BookmarkO = new FontAwesomeIcon("\uF097");
        public static readonly FontIcon Briefcase = new FontAwesomeIcon("\uF0B1");
        /// <summary>
        /// This is an alias of Bitcoin with the same code.
        /// </summary>
        public static readonly FontIcon Btc = new FontAwesomeIcon("\uF15A");
        public static readonly FontIcon Bug = new FontAwesomeIcon("\uF188");
        public static readonly FontIcon Building = new FontAwesomeIcon("\uF1AD");
        public static readonly FontIcon BuildingO = new FontAwesomeIcon("\uF0F7");
        public static readonly FontIcon Bullhorn = new FontAwesomeIcon("\uF0A1");
        public static readonly FontIcon Bullseye = new FontAwesomeIcon("\uF140");
        public static readonly FontIcon Bus = new FontAwesomeIcon("\uF207");
        public static readonly FontIcon Buysellads = new FontAwesomeIcon("\uF20D");
        /// <summary>
        /// Cab and Taxi share U+F1BA. They are the second vehicle pair next to Automobile and Car
        /// at U+F1B9.
        /// </summary>
        public static readonly FontIcon Cab = new FontAwesomeIcon("\uF1BA");
        public static readonly FontIcon Calculator = new FontAwesomeIcon("\uF1EC");
        public static readonly FontIcon Calendar = new FontAwesomeIcon("\uF073");
        public static readonly FontIcon CalendarO = new FontAwesomeIcon("\uF133");
        public static readonly FontIcon Camera = new FontAwesomeIcon("\uF030");
        public static readonly FontIcon CameraRetro = new FontAwesomeIcon("\uF083");
        /// <summary>
        /// This is an alias of Automobile with the same code.
        /// </summary>
        public static readonly FontIcon Car = new FontAwesomeIcon("\uF1B9");
        public static readonly FontIcon CaretDown = new FontAwesomeIcon("\uF0D7");
        public static readonly FontIcon CaretLeft = new FontAwesomeIcon("\uF0D9");
        public static readonly FontIcon CaretRight = new FontAwesomeIcon("\uF0DA");
        /// <summary>
        /// The four CaretSquareO icons reappear under Toggle names: Down pairs with ToggleDown at
        /// U+F150, Left with ToggleLeft at U+F191, Right with ToggleRight at U+F152, and Up with
        /// ToggleUp at U+F151. Of the Toggle fields, only ToggleOff and ToggleOn have codes of
        /// their own.
        /// </summary>
        public static readonly FontIcon CaretSquareODown = new FontAwesomeIcon("\uF150");
        public static readonly FontIcon CaretSquareOLeft = new FontAwesomeIcon("\uF191");
        public static readonly FontIcon CaretSquareORight = new FontAwesomeIcon("\uF152");
        public static readonly FontIcon CaretSquareOUp = new FontAwesomeIcon("\uF151");
        public static readonly FontIcon CaretUp = new FontAwesomeIcon("\uF0D8");
        public static readonly FontIcon CartArrowDown = new FontAwesomeIcon("\uF218");
        public static readonly FontIcon CartPlus = new FontAwesomeIcon("\uF217");
        /// <summary>
        /// Cc (U+F20A) is its own glyph. It is not an alias of the six Cc-prefixed card icons,
        /// which occupy U+F1F0 to U+F1F5 with CcVisa at the bottom and CcStripe at the top.
        /// </summary>
        public static readonly FontIcon Cc = new FontAwesomeIcon("\uF20A");
        public static readonly FontIcon CcAmex = new FontAwesomeIcon("\uF1F3");
        public static readonly FontIcon CcDiscover = new FontAwesomeIcon("\uF1F2");
        public static readonly FontIcon CcMastercard = new FontAwesomeIcon("\uF1F1");
        public static readonly FontIcon CcPaypal = new FontAwesomeIcon("\uF1F4");
        public static readonly FontIcon CcStripe = new FontAwesomeIcon("\uF1F5");
        public static readonly FontIcon CcVisa = new FontAwesomeIcon("\uF1F0");
        public static readonly FontIcon Certificate = new FontAwesomeIcon("\uF0A3");
        /// <summary>
        /// Chain and Link share U+F0C1, and ChainBroken shares U+F127 with Unlink. If a glyph is
        /// remapped, both pairs have to be edited together for their names to keep drawing the same
        /// thing.
        /// </summary>
        public static readonly FontIcon Chain = new FontAwesomeIcon("\uF0C1");
        public static readonly FontIcon ChainBroken = new FontAwesomeIcon("\uF127");
        public static readonly FontIcon Check = new FontAwesomeIcon("\uF00C");
        public static readonly FontIcon CheckCircle = new FontAwesomeIcon("\uF058");
        public static readonly FontIcon CheckCircleO = new FontAwesomeIcon("\uF05D");
        public static readonly FontIcon CheckSquare = new FontAwesomeIcon("\uF14A");
        public static readonly FontIcon CheckSquareO = new FontAwesomeIcon("\uF046");
        public static readonly FontIcon ChevronCircleDown = new FontAwesomeIcon("\uF13A");
        public static readonly FontIcon ChevronCircleLeft = new FontAwesomeIcon("\uF137");
        public static readonly FontIcon ChevronCircleRight = new FontAwesomeIcon("\uF138");
        public static readonly FontIcon ChevronCircleUp = new FontAwesomeIcon("\uF139");
        /// <summary>
        /// Chevron codes do not follow one pattern. Left and Right are U+F053 and U+F054, but Up
        /// and Down are U+F077 and U+F078, and the ChevronCircle icons form their own run at U+F137
        /// to U+F13A in the order Left, Right, Up, Down.
        /// </summary>
        public static readonly FontIcon ChevronDown = new FontAwesomeIcon("\uF078");
        public static readonly FontIcon ChevronLeft = new FontAwesomeIcon("\uF053");
        public static readonly FontIcon ChevronRight = new FontAwesomeIcon("\uF054");
        public static readonly FontIcon ChevronUp = new FontAwesomeIcon("\uF077");
        public static readonly FontIcon Child = new FontAwesomeIcon("\uF1AE");
        public static readonly FontIcon Circle = new FontAwesomeIcon("\uF111");
        public static readonly FontIcon CircleO = new FontAwesomeIcon("\uF10C");
        public static readonly FontIcon CircleONotch = new FontAwesomeIcon("\uF1CE");
        /// <summary>
        /// CircleThin and Genderless share U+F1DB. This alias links names from two unrelated
        /// groups, so it is easy to miss when the Circle icons are edited.
        /// </summary>
        public static readonly FontIcon CircleThin = new FontAwesomeIcon("\uF1DB");
        public static readonly FontIcon Clipboard = new FontAwesomeIcon("\uF0EA");
        public static readonly FontIcon ClockO = new FontAwesomeIcon("\uF017");
        public static readonly FontIcon Close = new FontAwesomeIcon("\uF00D");
        public static readonly FontIcon Cloud = new FontAwesomeIcon("\uF0C2");
        public static readonly FontIcon CloudDownload = new FontAwesomeIcon("\uF0ED");
        public static readonly FontIcon CloudUpload = new FontAwesomeIcon("\uF0EE");
        public static readonly FontIcon Cny = new FontAwesomeIcon("\uF157");
        public static readonly FontIcon CodeIcon = new FontAwesomeIcon("\uF121");
        public static readonly FontIcon CodeFork = new FontAwesomeIcon("\uF126");
        public static readonly FontIcon Codepen = new FontAwesomeIcon("\uF1CB");
        public static readonly FontIcon Coffee = new FontAwesomeIcon("\uF0F4");
        public static readonly FontIcon Cog = new FontAwesomeIcon("\uF013");
        public static readonly FontIcon Cogs = new FontAwesomeIcon("\uF085");
        public static readonly FontIcon Columns = new FontAwesomeIcon("\uF0DB");
        public static readonly FontIcon Comment = new FontAwesomeIcon("\uF075");
        public static readonly FontIcon CommentO = new FontAwesomeIcon("\uF0E5");
        public static readonly FontIcon Comments = new FontAwesomeIcon("\uF086");
        public static readonly FontIcon CommentsO = new FontAwesomeIcon("\uF0E6");
        public static readonly FontIcon Compass = new FontAwesomeIcon("\uF14E");
        public static readonly FontIcon Compress = new FontAwesomeIcon("\uF066");
        public static readonly FontIcon Connectdevelop = new FontAwesomeIcon("\uF20E");
        /// <summary>
        /// Copy and FilesO share U+F0C5. FilesO is a different glyph from FileO (U+F016), even
        /// though the names differ only by one letter.
        /// </summary>
        public static readonly FontIcon Copy = new FontAwesomeIcon("\uF0C5");
        public static readonly FontIcon Copyright = new FontAwesomeIcon("\uF1F9");
        public static readonly FontIcon CreditCard = new FontAwesomeIcon("\uF09D");
        public static readonly FontIcon Crop = new FontAwesomeIcon("\uF125");
        public static readonly FontIcon Crosshairs = new FontAwesomeIcon("\uF05B");
        public static readonly FontIcon Css3 = new FontAwesomeIcon("\uF13C");
        public static readonly FontIcon Cube = new FontAwesomeIcon("\uF1B2");
        public static readonly FontIcon Cubes = new FontAwesomeIcon("\uF1B3");
        /// <summary>
        /// Cut and Scissors share U+F0C4.
        /// </summary>
        public static readonly FontIcon Cut = new FontAwesomeIcon("\uF0C4");
        public static readonly FontIcon Cutlery = new FontAwesomeIcon("\uF0F5");
        /// <summary>
        /// Dashboard and Tachometer share U+F0E4.
        /// </summary>
        public static readonly FontIcon Dashboard = new FontAwesomeIcon("\uF0E4");
        public static readonly FontIcon Dashcube = new FontAwesomeIcon("\uF210");
        public static readonly FontIcon Database = new FontAwesomeIcon("\uF1C0");
        /// <summary>
        /// Dedent and Outdent are two names for U+F03B. Indent has its own code, U+F03C, directly
        /// above, so a one-digit slip turns an outdent icon into an indent icon.
        /// </summary>
        public static readonly FontIcon Dedent = new FontAwesomeIcon("\uF03B");
        public static readonly FontIcon Delicious = new FontAwesomeIcon("\uF1A5");
        public static readonly FontIcon Desktop = new FontAwesomeIcon("\uF108");
        public static readonly FontIcon Deviantart = new FontAwesomeIcon("\uF1BD");
        public static readonly FontIcon Diamond = new FontAwesomeIcon("\uF219");
        public static readonly FontIcon Digg = new FontAwesomeIcon("\uF1A6");
        /// <summary>
        /// Dollar and Usd share U+F155. The other currency icons also come in name groups per code:
        /// Eur and Euro at U+F153, Inr and Rupee at U+F156, Krw and Won at U+F159, while Gbp at
        /// U+F154 has a single name.
        /// </summary>
        public static readonly FontIcon Dollar = new FontAwesomeIcon("\uF155");
        public static readonly FontIcon DotCircleO = new FontAwesomeIcon("\uF192");
        public static readonly FontIcon Download = new FontAwesomeIcon("\uF019");
        public static readonly FontIcon Dribbble = new FontAwesomeIcon("\uF17D");
        public static readonly FontIcon Dropbox = new FontAwesomeIcon("\uF16B");
        public static readonly FontIcon Drupal = new FontAwesomeIcon("\uF1A9");
        /// <summary>
        /// Edit and PencilSquareO share U+F044. PencilSquare, without the O, is a different glyph
        /// at U+F14B, and Pencil is a third at U+F040.
        /// </summary>
        public static readonly FontIcon Edit = new FontAwesomeIcon("\uF044");
        public static readonly FontIcon Eject = new FontAwesomeIcon("\uF052");
        public static readonly FontIcon EllipsisH = new FontAwesomeIcon("\uF141");
        public static readonly FontIcon EllipsisV = new FontAwesomeIcon("\uF142");
        /// <summary>
        /// Empire and Ge share U+F1D1. Ra and Rebel form the pair one code lower at U+F1D0, so
        /// these four names draw only two glyphs.
        /// </summary>
        public static readonly FontIcon Empire = new FontAwesomeIcon("\uF1D1");
        public static readonly FontIcon Envelope = new FontAwesomeIcon("\uF0E0");
        public static readonly FontIcon EnvelopeO = new FontAwesomeIcon("\uF003");
        public static readonly FontIcon EnvelopeSquare = new FontAwesomeIcon("\uF199");
        public static readonly FontIcon Eraser = new FontAwesomeIcon("\uF12D");
        public static readonly FontIcon Eur = new FontAwesomeIcon("\uF153");
        /// <summary>
        /// Eur and Euro share one code.
        /// </summary>
        public static readonly FontIcon Euro = new FontAwesomeIcon("\uF153");
        public static readonly FontIcon Exchange = new FontAwesomeIcon("\uF0EC");
        public static readonly FontIcon Exclamation = new FontAwesomeIcon("\uF12A");
        public static readonly FontIcon ExclamationCircle = new FontAwesomeIcon("\uF06A");
        public static readonly FontIcon ExclamationTriangle = new FontAwesomeIcon("\uF071");
        public static readonly FontIcon Expand = new FontAwesomeIcon("\uF065");
        public static readonly FontIcon ExternalLink = new FontAwesomeIcon("\uF08E");
        public static readonly FontIcon ExternalLinkSquare = new FontAwesomeIcon("\uF14C");
        public static readonly FontIcon Eye = new FontAwesomeIcon("\uF06E");
        public static readonly FontIcon EyeSlash = new FontAwesomeIcon("\uF070");
        public static readonly FontIcon Eyedropper = new FontAwesomeIcon("\uF1FB");
        public static readonly FontIcon Facebook = new FontAwesomeIcon("\uF09A");
        /// <summary>
        /// This is an alias of Facebook with the same code.
        /// </summary>
        public static readonly FontIcon FacebookF = new FontAwesomeIcon("\uF09A");
        /// <summary>
        /// FacebookOfficial (U+F230) and FacebookSquare (U+F082) are separate glyphs, not aliases
        /// of Facebook or FacebookF.
        /// </summary>
        public static readonly FontIcon FacebookOfficial = new FontAwesomeIcon("\uF230");
        public static readonly FontIcon FacebookSquare = new FontAwesomeIcon("\uF082");
        public static readonly FontIcon FastBackward = new FontAwesomeIcon("\uF049");
        public static readonly FontIcon FastForward = new FontAwesomeIcon("\uF050");
        public static readonly FontIcon Fax = new FontAwesomeIcon("\uF1AC");
        public static readonly FontIcon Female = new FontAwesomeIcon("\uF182");
        public static readonly FontIcon FighterJet = new FontAwesomeIcon("\uF0FB");
        /// <summary>
        /// File (U+F15B) and FileO (U+F016) are different glyphs, and so are FileText (U+F15C) and
        /// FileTextO (U+F0F6). The file-type icons that follow occupy U+F1C1 to U+F1C9.
        /// </summary>
        public static readonly FontIcon File = new FontAwesomeIcon("\uF15B");
        /// <summary>
        /// Several file-type codes have two names. FileArchiveO and FileZipO share U+F1C6,
        /// FileAudioO and FileSoundO share U+F1C7, and FileMovieO and FileVideoO share U+F1C8. The
        /// U+F1C5 group is noted further down.
        /// </summary>
        public static readonly FontIcon FileArchiveO = new FontAwesomeIcon("\uF1C6");
        public static readonly FontIcon FileAudioO = new FontAwesomeIcon("\uF1C7");
        public static readonly FontIcon FileCodeO = new FontAwesomeIcon("\uF1C9");
        public static readonly FontIcon FileExcelO = new FontAwesomeIcon("\uF1C3");
        public static readonly FontIcon FileImageO = new FontAwesomeIcon("\uF1C5");
        public static readonly FontIcon FileMovieO = new FontAwesomeIcon("\uF1C8");
        public static readonly FontIcon FileO = new FontAwesomeIcon("\uF016");
        public static readonly FontIcon FilePdfO = new FontAwesomeIcon("\uF1C1");
        /// <summary>
        /// FileImageO, FilePhotoO and FilePictureO all share one code.
        /// </summary>
        public static readonly FontIcon FilePhotoO = new FontAwesomeIcon("\uF1C5");
        public static readonly FontIcon FilePictureO = new FontAwesomeIcon("\uF1C5");
        public static readonly FontIcon FilePowerpointO = new FontAwesomeIcon("\uF1C4");
        public static readonly FontIcon FileSoundO = new FontAwesomeIcon("\uF1C7");
        public static readonly FontIcon FileText = new FontAwesomeIcon("\uF15C");
        public static readonly FontIcon FileTextO = new FontAwesomeIcon("\uF0F6");
        public static readonly FontIcon FileVideoO = new FontAwesomeIcon("\uF1C8");
        public static readonly FontIcon FileWordO = new FontAwesomeIcon("\uF1C2");
        public static readonly FontIcon FileZipO = new FontAwesomeIcon("\uF1C6");
        public static readonly FontIcon FilesO = new FontAwesomeIcon("\uF0C5");
        public static readonly FontIcon Film = new FontAwesomeIcon("\uF008");
        public static readonly FontIcon Filter = new FontAwesomeIcon("\uF0B0");
        public static readonly FontIcon Fire = new FontAwesomeIcon("\uF06D");
        public static readonly FontIcon FireExtinguisher = new FontAwesomeIcon("\uF134");
        public static readonly FontIcon Flag = new FontAwesomeIcon("\uF024");
        public static readonly FontIcon FlagCheckered = new FontAwesomeIcon("\uF11E");
        public static readonly FontIcon FlagO = new FontAwesomeIcon("\uF11D");
        public static readonly FontIcon Flash = new FontAwesomeIcon("\uF0E7");
        public static readonly FontIcon Flask = new FontAwesomeIcon("\uF0C3");
        public static readonly FontIcon Flickr = new FontAwesomeIcon("\uF16E");
        /// <summary>
        /// FloppyO and Save share U+F0C7. They are one code below Square at U+F0C8, so a one-digit
        /// slip here draws a plain square.
        /// </summary>
        public static readonly FontIcon FloppyO = new FontAwesomeIcon("\uF0C7");
        public static readonly FontIcon Folder = new FontAwesomeIcon("\uF07B");
        public static readonly FontIcon FolderO = new FontAwesomeIcon("\uF114");
        public static readonly FontIcon FolderOpen = new FontAwesomeIcon("\uF07C");
        public static readonly FontIcon FolderOpenO = new FontAwesomeIcon("\uF115");
        public static readonly FontIcon Font = new FontAwesomeIcon("\uF031");
        public static readonly FontIcon Forumbee = new FontAwesomeIcon("\uF211");
        public static readonly FontIcon Forward = new FontAwesomeIcon("\uF04E");
        public static readonly FontIcon Foursquare = new FontAwesomeIcon("\uF180");
        public static readonly FontIcon FrownO = new FontAwesomeIcon("\uF119");
        /// <summary>
        /// FutbolO and SoccerBallO share U+F1E3.
        /// </summary>
        public static readonly FontIcon FutbolO = new FontAwesomeIcon("\uF1E3");
        public static readonly FontIcon Gamepad = new FontAwesomeIcon("\uF11B");
        /// <summary>
        /// Gavel and Legal share U+F0E3, which is one code above Dashboard and Tachometer at
        /// U+F0E4.
        /// </summary>
        public static readonly FontIcon Gavel = new FontAwesomeIcon("\uF0E3");
        public static readonly FontIcon Gbp = new FontAwesomeIcon("\uF154");
        public static readonly FontIcon Ge = new FontAwesomeIcon("\uF1D1");
        /// <summary>
        /// Gear and Gears repeat the codes of Cog and Cogs.
        /// </summary>
        public static readonly FontIcon Gear = new FontAwesomeIcon("\uF013");
        public static readonly FontIcon Gears = new FontAwesomeIcon("\uF085");
        public static readonly FontIcon Genderless = new FontAwesomeIcon("\uF1DB");
        public static readonly FontIcon Gift = new FontAwesomeIcon("\uF06B");
        public static readonly FontIcon Git = new FontAwesomeIcon("\uF1D3");
        public static readonly FontIcon GitSquare = new FontAwesomeIcon("\uF1D2");
        public static readonly FontIcon Github = new FontAwesomeIcon("\uF09B");
        public static readonly FontIcon GithubAlt = new FontAwesomeIcon("\uF113");
        public static readonly FontIcon GithubSquare = new FontAwesomeIcon("\uF092");
        /// <summary>
        /// Gittip and Gratipay share U+F184.
        /// </summary>
        public static readonly FontIcon Gittip = new FontAwesomeIcon("\uF184");
        /// <summary>
        /// Glass carries U+F000, the lowest code in this catalogue. The highest is U+F23A on
        /// Medium, so every code here lies between U+F000 and U+F23A.
        /// </summary>
        public static readonly FontIcon Glass = new FontAwesomeIcon("\uF000");
        public static readonly FontIcon Globe = new FontAwesomeIcon("\uF0AC");
        public static readonly FontIcon Google = new FontAwesomeIcon("\uF1A0");
        public static readonly FontIcon GooglePlus = new FontAwesomeIcon("\uF0D5");
        public static readonly FontIcon GooglePlusSquare = new FontAwesomeIcon("\uF0D4");
        public static readonly FontIcon GoogleWallet = new FontAwesomeIcon("\uF1EE");
        /// <summary>
        /// GraduationCap and MortarBoard share U+F19D. That is one code above the Bank, Institution
        /// and University group at U+F19C, so an off-by-one edit between these two groups gives no
        /// error.
        /// </summary>
        public static readonly FontIcon GraduationCap = new FontAwesomeIcon("\uF19D");
        public static readonly FontIcon Gratipay = new FontAwesomeIcon("\uF184");
        /// <summary>
        /// Group and Users share U+F0C0. User, singular, is an unrelated glyph at U+F007.
        /// </summary>
        public static readonly FontIcon Group = new FontAwesomeIcon("\uF0C0");
        public static readonly FontIcon HSquare = new FontAwesomeIcon("\uF0FD");
        public static readonly FontIcon HackerNews = new FontAwesomeIcon("\uF1D4");
        public static readonly FontIcon HandODown = new FontAwesomeIcon("\uF0A7");
        public static readonly FontIcon HandOLeft = new FontAwesomeIcon("\uF0A5");
        public static readonly FontIcon HandORight = new FontAwesomeIcon("\uF0A4");
        public static readonly FontIcon HandOUp = new FontAwesomeIcon("\uF0A6");
        public static readonly FontIcon HddO = new FontAwesomeIcon("\uF0A0");
        public static readonly FontIcon Header = new FontAwesomeIcon("\uF1DC");
        public static readonly FontIcon Headphones = new FontAwesomeIcon("\uF025");
        public static readonly FontIcon Heart = new FontAwesomeIcon("\uF004");
        public static readonly FontIcon HeartO = new FontAwesomeIcon("\uF08A");
        public static readonly FontIcon Heartbeat = new FontAwesomeIcon("\uF21E");
        public static readonly FontIcon History = new FontAwesomeIcon("\uF1DA");
        public static readonly FontIcon Home = new FontAwesomeIcon("\uF015");
        public static readonly FontIcon HospitalO = new FontAwesomeIcon("\uF0F8");
        public static readonly FontIcon Hotel = new FontAwesomeIcon("\uF236");
        public static readonly FontIcon Html5 = new FontAwesomeIcon("\uF13B");
        public static readonly FontIcon Ils = new FontAwesomeIcon("\uF20B");
        /// <summary>
        /// Image, Photo and PictureO all carry U+F03E. They are three separate instances that draw
        /// one glyph.
        /// </summary>
        public static readonly FontIcon Image = new FontAwesomeIcon("\uF03E");
        public static readonly FontIcon Inbox = new FontAwesomeIcon("\uF01C");
        public static readonly FontIcon Indent = new FontAwesomeIcon("\uF03C");
        public static readonly FontIcon Info = new FontAwesomeIcon("\uF129");
        public static readonly FontIcon InfoCircle = new FontAwesomeIcon("\uF05A");
        /// <summary>
        /// Inr and Rupee share U+F156.
        /// </summary>
        public static readonly FontIcon Inr = new FontAwesomeIcon("\uF156");
        public static readonly FontIcon Instagram = new FontAwesomeIcon("\uF16D");
        public static readonly FontIcon Institution = new FontAwesomeIcon("\uF19C");
        public static readonly FontIcon Ioxhost = new FontAwesomeIcon("\uF208");
        public static readonly FontIcon Italic = new FontAwesomeIcon("\uF033");
        public static readonly FontIcon Joomla = new FontAwesomeIcon("\uF1AA");
        public static readonly FontIcon Jpy = new FontAwesomeIcon("\uF157");
        public static readonly FontIcon Jsfiddle = new FontAwesomeIcon("\uF1CC");
        public static readonly FontIcon Key = new FontAwesomeIcon("\uF084");
        public static readonly FontIcon KeyboardO = new FontAwesomeIcon("\uF11C");
        /// <summary>
        /// Krw and Won share U+F159.
        /// </summary>
        public static readonly FontIcon Krw = new FontAwesomeIcon("\uF159");
        public static readonly FontIcon Language = new FontAwesomeIcon("\uF1AB");
        public static readonly FontIcon Laptop = new FontAwesomeIcon("\uF109");
        public static readonly FontIcon Lastfm = new FontAwesomeIcon("\uF202");
        public static readonly FontIcon LastfmSquare = new FontAwesomeIcon("\uF203");
        public static readonly FontIcon Leaf = new FontAwesomeIcon("\uF06C");
        public static readonly FontIcon Leanpub = new FontAwesomeIcon("\uF212");
        public static readonly FontIcon Legal = new FontAwesomeIcon("\uF0E3");
        public static readonly FontIcon LemonO = new FontAwesomeIcon("\uF094");
        public static readonly FontIcon LevelDown = new FontAwesomeIcon("\uF149");
        public static readonly FontIcon LevelUp = new FontAwesomeIcon("\uF148");
        /// <summary>
        /// LifeBouy, LifeBuoy, LifeRing, LifeSaver and Support all share one code. Changing one of
        /// them does not change the others.
        /// </summary>
        public static readonly FontIcon LifeBouy = new FontAwesomeIcon("\uF1CD");
        public static readonly FontIcon LifeBuoy = new FontAwesomeIcon("\uF1CD");
        public static readonly FontIcon LifeRing = new FontAwesomeIcon("\uF1CD");
        public static readonly FontIcon LifeSaver = new FontAwesomeIcon("\uF1CD");
        public static readonly FontIcon LightbulbO = new FontAwesomeIcon("\uF0EB");
        public static readonly FontIcon LineChart = new FontAwesomeIcon("\uF201");
        public static readonly FontIcon Link = new FontAwesomeIcon("\uF0C1");
        public static readonly FontIcon Linkedin = new FontAwesomeIcon("\uF0E1");
        public static readonly FontIcon LinkedinSquare = new FontAwesomeIcon("\uF08C");
        public static readonly FontIcon Linux = new FontAwesomeIcon("\uF17C");
        public static readonly FontIcon List = new FontAwesomeIcon("\uF03A");
        public static readonly FontIcon ListAlt = new FontAwesomeIcon("\uF022");
        public static readonly FontIcon ListOl = new FontAwesomeIcon("\uF0CB");
        public static readonly FontIcon ListUl = new FontAwesomeIcon("\uF0CA");
        public static readonly FontIcon LocationArrow = new FontAwesomeIcon("\uF124");
        public static readonly FontIcon Lock = new FontAwesomeIcon("\uF023");
        public static readonly FontIcon LongArrowDown = new FontAwesomeIcon("\uF175");
        public static readonly FontIcon LongArrowLeft = new FontAwesomeIcon("\uF177");
        public static readonly FontIcon LongArrowRight = new FontAwesomeIcon("\uF178");
        public static readonly FontIcon LongArrowUp = new FontAwesomeIcon("\uF176");
        public static readonly FontIcon Magic = new FontAwesomeIcon("\uF0D0");
        public static readonly FontIcon Magnet = new FontAwesomeIcon("\uF076");
        /// <summary>
        /// The Mail names repeat other fields: MailForward matches Share at U+F064, MailReply
        /// matches Reply at U+F112, and MailReplyAll matches ReplyAll at U+F122. Remapping a reply
        /// glyph means editing both names in each pair.
        /// </summary>
        public static readonly FontIcon MailForward = new FontAwesomeIcon("\uF064");
        public static readonly FontIcon MailReply = new FontAwesomeIcon("\uF112");
        public static readonly FontIcon MailReplyAll = new FontAwesomeIcon("\uF122");
        public static readonly FontIcon Male = new FontAwesomeIcon("\uF183");
        public static readonly FontIcon MapMarker = new FontAwesomeIcon("\uF041");
        public static readonly FontIcon Mars = new FontAwesomeIcon("\uF222");
        public static readonly FontIcon MarsDouble = new FontAwesomeIcon("\uF227");
        public static readonly FontIcon MarsStroke = new FontAwesomeIcon("\uF229");
        public static readonly FontIcon MarsStrokeH = new FontAwesomeIcon("\uF22B");
        public static readonly FontIcon MarsStrokeV = new FontAwesomeIcon("\uF22A");
        public static readonly FontIcon Maxcdn = new FontAwesomeIcon("\uF136");
        public static readonly FontIcon Meanpath = new FontAwesomeIcon("\uF20C");
        /// <summary>
        /// Medium holds the top code, U+F23A. The constructor takes any string, and nothing in this
        /// class checks that a code has a glyph in the embedded font. A code outside what the font
        /// covers would only be noticed by rendering it.
        /// </summary>
        public static readonly FontIcon Medium = new FontAwesomeIcon("\uF23A");
        public static readonly FontIcon Medkit = new FontAwesomeIcon("\uF0FA");
        public static readonly FontIcon MehO = new FontAwesomeIcon("\uF11A");
        public static readonly FontIcon Mercury = new FontAwesomeIcon("\uF223");
        public static readonly FontIcon Microphone = new FontAwesomeIcon("\uF130");
        public static readonly FontIcon MicrophoneSlash = new FontAwesomeIcon("\uF131");
        public static readonly FontIcon Minus = new FontAwesomeIcon("\uF068");
        public static readonly FontIcon MinusCircle = new FontAwesomeIcon("\uF056");
        public static readonly FontIcon MinusSquare = new FontAwesomeIcon("\uF146");
        public static readonly FontIcon MinusSquareO = new FontAwesomeIcon("\uF147");
        /// <summary>
        /// Mobile and MobilePhone share U+F10B. Tablet (U+F10A) and Laptop (U+F109) sit directly
        /// below, so the device icons sit one code apart.
        /// </summary>
        public static readonly FontIcon Mobile = new FontAwesomeIcon("\uF10B");
        public static readonly FontIcon MobilePhone = new FontAwesomeIcon("\uF10B");
        public static readonly FontIcon Money = new FontAwesomeIcon("\uF0D6");
        public static readonly FontIcon MoonO = new FontAwesomeIcon("\uF186");
        public static readonly FontIcon MortarBoard = new FontAwesomeIcon("\uF19D");
        public static readonly FontIcon Motorcycle = new FontAwesomeIcon("\uF21C");
        public static readonly FontIcon Music = new FontAwesomeIcon("\uF001");
        public static readonly FontIcon Navicon = new FontAwesomeIcon("\uF0C9");
        public static readonly FontIcon Neuter = new FontAwesomeIcon("\uF22C");
        public static readonly FontIcon NewspaperO = new FontAwesomeIcon("\uF1EA");
        public static readonly FontIcon Openid = new FontAwesomeIcon("\uF19B");
        public static readonly FontIcon Outdent = new FontAwesomeIcon("\uF03B");
        public static readonly FontIcon Pagelines = new FontAwesomeIcon("\uF18C");
        public static readonly FontIcon PaintBrush = new FontAwesomeIcon("\uF1FC");
        /// <summary>
        /// PaperPlane and Send share U+F1D8, and PaperPlaneO and SendO share U+F1D9. Each of these
        /// four names has exactly one alias.
        /// </summary>
        public static readonly FontIcon PaperPlane = new FontAwesomeIcon("\uF1D8");
        public static readonly FontIcon PaperPlaneO = new FontAwesomeIcon("\uF1D9");
        public static readonly FontIcon Paperclip = new FontAwesomeIcon("\uF0C6");
        public static readonly FontIcon Paragraph = new FontAwesomeIcon("\uF1DD");
        /// <summary>
        /// Paste and Clipboard share U+F0EA.
        /// </summary>
        public static readonly FontIcon Paste = new FontAwesomeIcon("\uF0EA");
        public static readonly FontIcon Pause = new FontAwesomeIcon("\uF04C");
        public static readonly FontIcon Paw = new FontAwesomeIcon("\uF1B0");
        public static readonly FontIcon Paypal = new FontAwesomeIcon("\uF1ED");
        public static readonly FontIcon Pencil = new FontAwesomeIcon("\uF040");
        public static readonly FontIcon PencilSquare = new FontAwesomeIcon("\uF14B");
        public static readonly FontIcon PencilSquareO = new FontAwesomeIcon("\uF044");
        public static readonly FontIcon Phone = new FontAwesomeIcon("\uF095");
        public static readonly FontIcon PhoneSquare = new FontAwesomeIcon("\uF098");
        public static readonly FontIcon Photo = new FontAwesomeIcon("\uF03E");
        public static readonly FontIcon PictureO = new FontAwesomeIcon("\uF03E");
        public static readonly FontIcon PieChart = new FontAwesomeIcon("\uF200");
        public static readonly FontIcon PiedPiper = new FontAwesomeIcon("\uF1A7");
        public static readonly FontIcon PiedPiperAlt = new FontAwesomeIcon("\uF1A8");
        public static readonly FontIcon Pinterest = new FontAwesomeIcon("\uF0D2");
        public static readonly FontIcon PinterestP = new FontAwesomeIcon("\uF231");
        public static readonly FontIcon PinterestSquare = new FontAwesomeIcon("\uF0D3");
        public static readonly FontIcon Plane = new FontAwesomeIcon("\uF072");
        public static readonly FontIcon Play = new FontAwesomeIcon("\uF04B");
        public static readonly FontIcon PlayCircle = new FontAwesomeIcon("\uF144");
        /// <summary>
        /// PlayCircleO (U+F01D) and PlayCircle (U+F144) are far apart in code, though they are next
        /// to each other in name order.
        /// </summary>
        public static readonly FontIcon PlayCircleO = new FontAwesomeIcon("\uF01D");
        public static readonly FontIcon Plug = new FontAwesomeIcon("\uF1E6");
        public static readonly FontIcon Plus = new FontAwesomeIcon("\uF067");
        public static readonly FontIcon PlusCircle = new FontAwesomeIcon("\uF055");
        public static readonly FontIcon PlusSquare = new FontAwesomeIcon("\uF0FE");
        public static readonly FontIcon PlusSquareO = new FontAwesomeIcon("\uF196");
        public static readonly FontIcon PowerOff = new FontAwesomeIcon("\uF011");
        public static readonly FontIcon Print = new FontAwesomeIcon("\uF02F");
        public static readonly FontIcon PuzzlePiece = new FontAwesomeIcon("\uF12E");
        public static readonly FontIcon Qq = new FontAwesomeIcon("\uF1D6");
        public static readonly FontIcon Qrcode = new FontAwesomeIcon("\uF029");
        public static readonly FontIcon Question = new FontAwesomeIcon("\uF128");
        public static readonly FontIcon QuestionCircle = new FontAwesomeIcon("\uF059");
        public static readonly FontIcon QuoteLeft = new FontAwesomeIcon("\uF10D");
        public static readonly FontIcon QuoteRight = new FontAwesomeIcon("\uF10E");
        public static readonly FontIcon Ra = new FontAwesomeIcon("\uF1D0");
        public static readonly FontIcon Random = new FontAwesomeIcon("\uF074");
        public static readonly FontIcon Rebel = new FontAwesomeIcon("\uF1D0");
        public static readonly FontIcon Recycle = new FontAwesomeIcon("\uF1B8");
        public static readonly FontIcon Reddit = new FontAwesomeIcon("\uF1A1");
        public static readonly FontIcon RedditSquare = new FontAwesomeIcon("\uF1A2");
        public static readonly FontIcon Refresh = new FontAwesomeIcon("\uF021");
        /// <summary>
        /// Close, Remove and Times share one code.
        /// </summary>
        public static readonly FontIcon Remove = new FontAwesomeIcon("\uF00D");
        public static readonly FontIcon Renren = new FontAwesomeIcon("\uF18B");
        public static readonly FontIcon Reorder = new FontAwesomeIcon("\uF0C9");
        /// <summary>
        /// Repeat and RotateRight share U+F01E, and RotateLeft shares U+F0E2 with Undo. Each
        /// rotation direction therefore has two names.
        /// </summary>
        public static readonly FontIcon Repeat = new FontAwesomeIcon("\uF01E");
        public static readonly FontIcon Reply = new FontAwesomeIcon("\uF112");
        public static readonly FontIcon ReplyAll = new FontAwesomeIcon("\uF122");
        public static readonly FontIcon Retweet = new FontAwesomeIcon("\uF079");
        /// <summary>
        /// Cny, Jpy, Rmb and Yen share one code.
        /// </summary>
        public static readonly FontIcon Rmb = new FontAwesomeIcon("\uF157");
        public static readonly FontIcon Road = new FontAwesomeIcon("\uF018");
        public static readonly FontIcon Rocket = new FontAwesomeIcon("\uF135");
        public static readonly FontIcon RotateLeft = new FontAwesomeIcon("\uF0E2");
        public static readonly FontIcon RotateRight = new FontAwesomeIcon("\uF01E");
        public static readonly FontIcon Rouble = new FontAwesomeIcon("\uF158");
        public static readonly FontIcon Rss = new FontAwesomeIcon("\uF09E");
        public static readonly FontIcon RssSquare = new FontAwesomeIcon("\uF143");
        /// <summary>
        /// Rouble, Rub and Ruble share one code.
        /// </summary>
        public static readonly FontIcon Rub = new FontAwesomeIcon("\uF158");
        public static readonly FontIcon Ruble = new FontAwesomeIcon("\uF158");
        public static readonly FontIcon Rupee = new FontAwesomeIcon("\uF156");
        public static readonly FontIcon Save = new FontAwesomeIcon("\uF0C7");
        public static readonly FontIcon Scissors = new FontAwesomeIcon("\uF0C4");
        /// <summary>
        /// SearchPlus (U+F00E) and SearchMinus (U+F010) are not consecutive, and no field in this
        /// class uses U+F00F.
        /// </summary>
        public static readonly FontIcon Search = new FontAwesomeIcon("\uF002");
        public static readonly FontIcon SearchMinus = new FontAwesomeIcon("\uF010");
        public static readonly FontIcon SearchPlus = new FontAwesomeIcon("\uF00E");
        public static readonly FontIcon Sellsy = new FontAwesomeIcon("\uF213");
        public static readonly FontIcon Send = new FontAwesomeIcon("\uF1D8");
        public static readonly FontIcon SendO = new FontAwesomeIcon("\uF1D9");
        public static readonly FontIcon Server = new FontAwesomeIcon("\uF233");
        public static readonly FontIcon Share = new FontAwesomeIcon("\uF064");
        public static readonly FontIcon ShareAlt = new FontAwesomeIcon("\uF1E0");
        public static readonly FontIcon ShareAltSquare = new FontAwesomeIcon("\uF1E1");
        public static readonly FontIcon ShareSquare = new FontAwesomeIcon("\uF14D");
        public static readonly FontIcon ShareSquareO = new FontAwesomeIcon("\uF045");
        /// <summary>
        /// Ils, Shekel and Sheqel share one code.
        /// </summary>
        public static readonly FontIcon Shekel = new FontAwesomeIcon("\uF20B");
        public static readonly FontIcon Sheqel = new FontAwesomeIcon("\uF20B");
        public static readonly FontIcon Shield = new FontAwesomeIcon("\uF132");
        public static readonly FontIcon Ship = new FontAwesomeIcon("\uF21A");
        public static readonly FontIcon Shirtsinbulk = new FontAwesomeIcon("\uF214");
        public static readonly FontIcon ShoppingCart = new FontAwesomeIcon("\uF07A");
        public static readonly FontIcon SignIn = new FontAwesomeIcon("\uF090");
        public static readonly FontIcon SignOut = new FontAwesomeIcon("\uF08B");
        public static readonly FontIcon Signal = new FontAwesomeIcon("\uF012");
        public static readonly FontIcon Simplybuilt = new FontAwesomeIcon("\uF215");
        public static readonly FontIcon Sitemap = new FontAwesomeIcon("\uF0E8");
        public static readonly FontIcon Skyatlas = new FontAwesomeIcon("\uF216");
        public static readonly FontIcon Skype = new FontAwesomeIcon("\uF17E");
        public static readonly FontIcon Slack = new FontAwesomeIcon("\uF198");
        public static readonly FontIcon Sliders = new FontAwesomeIcon("\uF1DE");
        public static readonly FontIcon Slideshare = new FontAwesomeIcon("\uF1E7");
        public static readonly FontIcon SmileO = new FontAwesomeIcon("\uF118");
        public static readonly FontIcon SoccerBallO = new FontAwesomeIcon("\uF1E3");
        /// <summary>
        /// Sort and Unsorted share U+F0DC. That is one below SortDesc (U+F0DD) and two below
        /// SortAsc (U+F0DE), so a one-digit slip among the three sort codes still compiles.
        /// </summary>
        public static readonly FontIcon Sort = new FontAwesomeIcon("\uF0DC");
        public static readonly FontIcon SortAlphaAsc = new FontAwesomeIcon("\uF15D");
        public static readonly FontIcon SortAlphaDesc = new FontAwesomeIcon("\uF15E");
        public static readonly FontIcon SortAmountAsc = new FontAwesomeIcon("\uF160");
        public static readonly FontIcon SortAmountDesc = new FontAwesomeIcon("\uF161");
        public static readonly FontIcon SortAsc = new FontAwesomeIcon("\uF0DE");
        public static readonly FontIcon SortDesc = new FontAwesomeIcon("\uF0DD");
        /// <summary>
        /// SortDown repeats the code of SortDesc, and SortUp repeats the code of SortAsc.
        /// </summary>
        public static readonly FontIcon SortDown = new FontAwesomeIcon("\uF0DD");
        public static readonly FontIcon SortNumericAsc = new FontAwesomeIcon("\uF162");
        public static readonly FontIcon SortNumericDesc = new FontAwesomeIcon("\uF163");
        public static readonly FontIcon SortUp = new FontAwesomeIcon("\uF0DE");
        public static readonly FontIcon Soundcloud = new FontAwesomeIcon("\uF1BE");
        public static readonly FontIcon SpaceShuttle = new FontAwesomeIcon("\uF197");
        public static readonly FontIcon Spinner = new FontAwesomeIcon("\uF110");
        public static readonly FontIcon Spoon = new FontAwesomeIcon("\uF1B1");
        public static readonly FontIcon Spotify = new FontAwesomeIcon("\uF1BC");
        public static readonly FontIcon Square = new FontAwesomeIcon("\uF0C8");
        public static readonly FontIcon SquareO = new FontAwesomeIcon("\uF096");
        public static readonly FontIcon StackExchange = new FontAwesomeIcon("\uF18D");
        public static readonly FontIcon StackOverflow = new FontAwesomeIcon("\uF16C");
        public static readonly FontIcon Star = new FontAwesomeIcon("\uF005");
        public static readonly FontIcon StarHalf = new FontAwesomeIcon("\uF089");
        /// <summary>
        /// StarHalfEmpty, StarHalfFull and StarHalfO all carry U+F123. StarHalf, with no suffix, is
        /// a different glyph at U+F089.
        /// </summary>
        public static readonly FontIcon StarHalfEmpty = new FontAwesomeIcon("\uF123");
        public static readonly FontIcon StarHalfFull = new FontAwesomeIcon("\uF123");
        public static readonly FontIcon StarHalfO = new FontAwesomeIcon("\uF123");
        public static readonly FontIcon StarO = new FontAwesomeIcon("\uF006");
        public static readonly FontIcon Steam = new FontAwesomeIcon("\uF1B6");
        public static readonly FontIcon SteamSquare = new FontAwesomeIcon("\uF1B7");
        public static readonly FontIcon StepBackward = new FontAwesomeIcon("\uF048");
        public static readonly FontIcon StepForward = new FontAwesomeIcon("\uF051");
        public static readonly FontIcon Stethoscope = new FontAwesomeIcon("\uF0F1");
        public static readonly FontIcon Stop = new FontAwesomeIcon("\uF04D");
        public static readonly FontIcon StreetView = new FontAwesomeIcon("\uF21D");
        public static readonly FontIcon Strikethrough = new FontAwesomeIcon("\uF0CC");
        public static readonly FontIcon Stumbleupon = new FontAwesomeIcon("\uF1A4");
        public static readonly FontIcon StumbleuponCircle = new FontAwesomeIcon("\uF1A3");
        public static readonly FontIcon Subscript = new FontAwesomeIcon("\uF12C");
        public static readonly FontIcon Subway = new FontAwesomeIcon("\uF239");
        public static readonly FontIcon Suitcase = new FontAwesomeIcon("\uF0F2");
        public static readonly FontIcon SunO = new FontAwesomeIcon("\uF185");
        public static readonly FontIcon Superscript = new FontAwesomeIcon("\uF12B");
        public static readonly FontIcon Support = new FontAwesomeIcon("\uF1CD");
        public static readonly FontIcon Table = new FontAwesomeIcon("\uF0CE");
        public static readonly FontIcon Tablet = new FontAwesomeIcon("\uF10A");
        public static readonly FontIcon Tachometer = new FontAwesomeIcon("\uF0E4");
        public static readonly FontIcon Tag = new FontAwesomeIcon("\uF02B");
        public static readonly FontIcon Tags = new FontAwesomeIcon("\uF02C");
        public static readonly FontIcon Tasks = new FontAwesomeIcon("\uF0AE");
        public static readonly FontIcon Taxi = new FontAwesomeIcon("\uF1BA");
        public static readonly FontIcon TencentWeibo = new FontAwesomeIcon("\uF1D5");
        public static readonly FontIcon Terminal = new FontAwesomeIcon("\uF120");
        public static readonly FontIcon TextHeight = new FontAwesomeIcon("\uF034");
        public static readonly FontIcon TextWidth = new FontAwesomeIcon("\uF035");
        /// <summary>
        /// Th, ThLarge and ThList occupy U+F009 to U+F00B in the order ThLarge, Th, ThList. Name
        /// order does not match code order even inside this small group.
        /// </summary>
        public static readonly FontIcon Th = new FontAwesomeIcon("\uF00A");
        public static readonly FontIcon ThLarge = new FontAwesomeIcon("\uF009");
        public static readonly FontIcon ThList = new FontAwesomeIcon("\uF00B");
        public static readonly FontIcon ThumbTack = new FontAwesomeIcon("\uF08D");
        public static readonly FontIcon ThumbsDown = new FontAwesomeIcon("\uF165");
        public static readonly FontIcon ThumbsODown = new FontAwesomeIcon("\uF088");
        public static readonly FontIcon ThumbsOUp = new FontAwesomeIcon("\uF087");
        public static readonly FontIcon ThumbsUp = new FontAwesomeIcon("\uF164");
        public static readonly FontIcon Ticket = new FontAwesomeIcon("\uF145");
        public static readonly FontIcon Times = new FontAwesomeIcon("\uF00D");
        public static readonly FontIcon TimesCircle = new FontAwesomeIcon("\uF057");
        public static readonly FontIcon TimesCircleO = new FontAwesomeIcon("\uF05C");
        public static readonly FontIcon Tint = new FontAwesomeIcon("\uF043");
        public static readonly FontIcon ToggleDown = new FontAwesomeIcon("\uF150");
        public static readonly FontIcon ToggleLeft = new FontAwesomeIcon("\uF191");
        public static readonly FontIcon ToggleOff = new FontAwesomeIcon("\uF204");
        public static readonly FontIcon ToggleOn = new FontAwesomeIcon("\uF205");
        public static readonly FontIcon ToggleRight = new FontAwesomeIcon("\uF152");
        public static readonly FontIcon ToggleUp = new FontAwesomeIcon("\uF151");
        public static readonly FontIcon Train = new FontAwesomeIcon("\uF238");
        public static readonly FontIcon Transgender = new FontAwesomeIcon("\uF224");
        public static readonly FontIcon TransgenderAlt = new FontAwesomeIcon("\uF225");
        /// <summary>
        /// Trash (U+F1F8) and TrashO (U+F014) are distinct glyphs far apart in code.
        /// </summary>
        public static readonly FontIcon Trash = new FontAwesomeIcon("\uF1F8");
        public static readonly FontIcon TrashO = new FontAwesomeIcon("\uF014");
        public static readonly FontIcon Tree = new FontAwesomeIcon("\uF1BB");
        public static readonly FontIcon Trello = new FontAwesomeIcon("\uF181");
        public static readonly FontIcon Trophy = new FontAwesomeIcon("\uF091");
        public static readonly FontIcon Truck = new FontAwesomeIcon("\uF0D1");
        /// <summary>
        /// Try and TurkishLira share one code.
        /// </summary>
        public static readonly FontIcon Try = new FontAwesomeIcon("\uF195");
        public static readonly FontIcon Tty = new FontAwesomeIcon("\uF1E4");
        public static readonly FontIcon Tumblr = new FontAwesomeIcon("\uF173");
        public static readonly FontIcon TumblrSquare = new FontAwesomeIcon("\uF174");
        public static readonly FontIcon TurkishLira = new FontAwesomeIcon("\uF195");
        public static readonly FontIcon Twitch = new FontAwesomeIcon("\uF1E8");
        public static readonly FontIcon Twitter = new FontAwesomeIcon("\uF099");
        public static readonly FontIcon TwitterSquare = new FontAwesomeIcon("\uF081");
        public static readonly FontIcon Umbrella = new FontAwesomeIcon("\uF0E9");
        public static readonly FontIcon Underline = new FontAwesomeIcon("\uF0CD");
        public static readonly FontIcon Undo = new FontAwesomeIcon("\uF0E2");
        /// <summary>
        /// Bank, Institution and University share one code.
        /// </summary>
        public static readonly FontIcon University = new FontAwesomeIcon("\uF19C");
        public static readonly FontIcon Unlink = new FontAwesomeIcon("\uF127");
        public static readonly FontIcon Unlock = new FontAwesomeIcon("\uF09C");
        public static readonly FontIcon UnlockAlt = new FontAwesomeIcon("\uF13E");
        public static readonly FontIcon Unsorted = new FontAwesomeIcon("\uF0DC");
        public static readonly FontIcon Upload = new FontAwesomeIcon("\uF093");
        public static readonly FontIcon Usd = new FontAwesomeIcon("\uF155");
        public static readonly FontIcon User = new FontAwesomeIcon("\uF007");
        public static readonly FontIcon UserMd = new FontAwesomeIcon("\uF0F0");
        public static readonly FontIcon UserPlus = new FontAwesomeIcon("\uF234");
        public static readonly FontIcon UserSecret = new FontAwesomeIcon("\uF21B");
        public static readonly FontIcon UserTimes = new FontAwesomeIcon("\uF235");
        public static readonly FontIcon Users = new FontAwesomeIcon("\uF0C0");
        public static readonly FontIcon Venus = new FontAwesomeIcon("\uF221");
        public static readonly FontIcon VenusDouble = new FontAwesomeIcon("\uF226");
        public static readonly FontIcon VenusMars = new FontAwesomeIcon("\uF228");
        public static readonly FontIcon Viacoin = new FontAwesomeIcon("\uF237");
        public static readonly FontIcon VideoCamera = new FontAwesomeIcon("\uF03D");
        public static readonly FontIcon VimeoSquare = new FontAwesomeIcon("\uF194");
        public static readonly FontIcon Vine = new FontAwesomeIcon("\uF1CA");
        public static readonly FontIcon Vk = new FontAwesomeIcon("\uF189");
        public static readonly FontIcon VolumeDown = new FontAwesomeIcon("\uF027");
        public static readonly FontIcon VolumeOff = new FontAwesomeIcon("\uF026");
        public static readonly FontIcon VolumeUp = new FontAwesomeIcon("\uF028");
        /// <summary>
        /// This is an alias of ExclamationTriangle with the same code.
        /// </summary>
        public static readonly FontIcon Warning = new FontAwesomeIcon("\uF071");
        public static readonly FontIcon Wechat = new FontAwesomeIcon("\uF1D7");
        public static readonly FontIcon Weibo = new FontAwesomeIcon("\uF18A");
        /// <summary>
        /// Weixin and Wechat share U+F1D7.
        /// </summary>
        public static readonly FontIcon Weixin = new FontAwesomeIcon("\uF1D7");
        public static readonly FontIcon Whatsapp = new FontAwesomeIcon("\uF232");
        public static readonly FontIcon Wheelchair = new FontAwesomeIcon("\uF193");
        public static readonly FontIcon Wifi = new FontAwesomeIcon("\uF1EB");
        public static readonly FontIcon Windows = new FontAwesomeIcon("\uF17A");
        public static readonly FontIcon Won = new FontAwesomeIcon("\uF159");
        public static readonly FontIcon Wordpress = new FontAwesomeIcon("\uF19A");
        public static readonly FontIcon Wrench = new FontAwesomeIcon("\uF0AD");
        public static readonly FontIcon Xing = new FontAwesomeIcon("\uF168");
        public static readonly FontIcon XingSquare = new FontAwesomeIcon("\uF169");
        public static readonly FontIcon Yahoo = new FontAwesomeIcon("\uF19E");
        public static readonly FontIcon Yelp = new FontAwesomeIcon("\uF1E9");
        public static readonly FontIcon Yen = new FontAwesomeIcon("\uF157");
        public static readonly FontIcon Youtube = new FontAwesomeIcon("\uF167");
        public static readonly FontIcon YoutubePlay = new FontAwesomeIcon("\uF16A");
        /// <summary>
        /// Static readonly stops a field from being reassigned, but it does not freeze the object
        /// the field points to. Whether a FontIcon can change after construction depends on its
        /// base class. Because each field is one instance shared by the whole application, any
        /// change made through it would be seen by every user of that name.
        /// </summary>
        public static readonly FontIcon YoutubeSquare = new FontAwesomeIcon("\uF166");
    }
}
