namespace Obmevan.ForgeEngine.Dwf.Base.Types.Ref;

/// <summary>
/// Opcode numbers of the drawing format. These constants are matched against file data, so every
/// value is fixed by the format and must not be renumbered.
/// </summary>
internal static class OpCode
{
    /// <summary>
    /// Upper bound for the length of an ascii opcode name read between parentheses.
    /// </summary>
    public const int WD_MAX_OPCODE_TOKEN_SIZE = 40;

    /// <summary>
    /// Number of bytes taken by the opcode field of an extended binary opcode.
    /// </summary>
    public const int WD_EXTENDED_BINARY_OPCODE_SIZE = 2;
    /// <summary>
    /// Number of bytes taken by the size field of an extended binary opcode.
    /// </summary>
    public const int WD_EXTENDED_BINARY_OFFSET_SIZE = 4;
    /// <summary>
    /// Largest count encodable in the format. One count byte together with a 16-bit extension
    /// covers 256 + 65535 = 65791.
    /// </summary>
    public const int WD_MAX_DWF_COUNT_VALUE = 65791;

    /// <summary>
    /// Values 1 to 39 are extension codes carried inside extended binary opcodes. They are not
    /// top-level opcodes, so they overlap other ranges below.
    /// </summary>
    public const int WD_COLOR_MAP_EXT_OPCODE = 1;
    public const int WD_IMAGE_BITONAL_MAPPED_EXT_OPCODE = 2;
    public const int WD_IMAGE_GROUP3X_MAPPED_EXT_OPCODE = 3;
    public const int WD_IMAGE_INDEXED_EXT_OPCODE = 4;
    public const int WD_IMAGE_MAPPED_EXT_OPCODE = 5;
    public const int WD_IMAGE_RGB_EXT_OPCODE = 6;
    public const int WD_IMAGE_RGBA_EXT_OPCODE = 7;
    public const int WD_IMAGE_JPEG_EXT_OPCODE = 8;
    public const int WD_IMAGE_GROUP4_BITONAL_EXT_OPCODE = 9;
    public const int WD_IMAGE_PNG_EXT_OPCODE = 12;
    public const int WD_IMAGE_GROUP4X_MAPPED_EXT_OPCODE = 13;

    /// <summary>
    /// Kept only so old files can be recognized when read.
    /// </summary>
    public const int WD_LZ_COMPRESSION_EXT_OPCODE = 16; // Obsolete
    public const int WD_ZLIB_COMPRESSION_EXT_OPCODE = 17;

    public const int WD_GRAPHIC_HDR_EXT_OPCODE = 18;
    public const int WD_OVERLAY_HDR_EXT_OPCODE = 19;
    public const int WD_REDLINE_HDR_EXT_OPCODE = 20;
    public const int WD_THUMBNAIL_EXT_OPCODE = 21;
    public const int WD_PREVIEW_EXT_OPCODE = 22;
    public const int WD_OVERLAY_THUMBNAIL_EXT_OPCODE = 23;
    public const int WD_OVERLAY_PREVIEW_EXT_OPCODE = 24;
    public const int WD_FONT_EXT_OPCODE = 25;

    public const int WD_GRAPHICS_EXT_OPCODE = 32;
    public const int WD_OVERLAY_EXT_OPCODE = 33;
    public const int WD_REDLINE_EXT_OPCODE = 34;
    public const int WD_USER_EXT_OPCODE = 35;
    public const int WD_NULL_EXT_OPCODE = 36;
    public const int WD_GLOBAL_SHEET_EXT_OPCODE = 37;
    public const int WD_GLOBAL_EXT_OPCODE = 38;
    public const int WD_SIGNATURE_EXT_OPCODE = 39;
    /// <summary>
    /// This shares the value 291 with WD_EXAO_SET_VIEW, so the two cannot be told apart by number
    /// alone.
    /// </summary>
    public const int WD_LZ_COMPRESSION_EXT_OPCODE_OBSOLETE = 291;


    /// <summary>
    /// A negative sentinel, so it can never collide with a real opcode.
    /// </summary>
    public const int WD_URL_Optimize = -255;


    // Small binary opcodes with 16 bit precision values
    public const int WD_SBBO_BEZIER_16R = 2;
    /// <summary>
    /// Single-byte opcodes below the printable range. Their values also overlap the extension codes
    /// above, so only the reading context tells them apart.
    /// </summary>
    public const int WD_SBBO_SET_COLOR_RGBA = 3;
    public const int WD_SBBO_SET_FONT = 6;
    public const int WD_SBBO_DRAW_GOURAUD_POLYTRIANGLE_16R = 7;
    public const int WD_SBBO_DRAW_CONTOUR_SET_16R = 11;
    public const int WD_SBBO_DRAW_LINE_16R = 12;
    public const int WD_SBBO_OBJECT_NODE_AUTO = 14;
    public const int WD_SBBO_DRAW_POLYLINE_POLYGON_16R = 16;
    public const int WD_SBBO_DRAW_GOURAUD_POLYLINE_16R = 17;
    public const int WD_SBBO_DRAW_CIRCLE_16R = 18;
    public const int WD_SBBO_DRAW_POLYTRIANGLE_16R = 20;
    public const int WD_SBBO_SET_LINE_WEIGHT = 23;
    public const int WD_SBBO_DRAW_TEXT_COMPLEX = 24;

    // Small binary opcodes with 32 bit precision values
    public const char WD_SBAO_BEZIER_32R = (char)66; // 'B'
    public const char WD_SBAO_SET_COLOR_INDEXED = (char)67; // 'C'
    public const char WD_SBAO_DRAW_ELLIPSE = (char)69; // 'E'
    public const char WD_SBAO_SET_FILL_ON = (char)70; // 'F'
    public const char WD_SBAO_SET_MACRO_INDEX = (char)71; // 'G'
    /// <summary>
    /// Same byte as WD_SBAO_SET_MACRO_INDEX.
    /// </summary>
    public const char WD_SBAO_SET_MARKER_SYMBOL = (char)71; // 'G'
    public const char WD_SBAO_DRAW_LINE = (char)76; // 'L'
    public const char WD_SBAO_DRAW_MACRO_DRAW = (char)77; // 'M'
    /// <summary>
    /// Same byte as WD_SBAO_DRAW_MACRO_DRAW.
    /// </summary>
    public const char WD_SBAO_DRAW_POLYMARKER = (char)77; // 'M'
    public const char WD_SBBO_OBJECT_NODE_32 = (char)78; // 'N'
    public const char WD_SBBO_SET_ORIGIN_32 = (char)79; // 'O'
    public const char WD_SBAO_DRAW_POLYLINE_POLYGON = (char)80; // 'P'
    public const char WD_SBAO_DRAW_CIRCLE = (char)82; // 'R'
    public const char WD_SBAO_SET_MACRO_SCALE = (char)83; // 'S'
    /// <summary>
    /// Same byte as WD_SBAO_SET_MACRO_SCALE.
    /// </summary>
    public const char WD_SBA0_SET_MARKER_SIZE = (char)83; // 'S'
    public const char WD_SBAO_DRAW_POLYTRIANGLE = (char)84; // 'T'
    public const char WD_SBAO_SET_VISIBILITY_ON = (char)86; // 'V'
    public const char WD_SBBO_BEZIER_32 = (char)98; // 'b'
    public const char WD_SBBO_SET_COLOR_INDEXED = (char)99; // 'c'
    public const char WD_SBBO_DRAW_ELLIPSE_32R = (char)101; // 'e'
    public const char WD_SBAO_SET_FILL_OFF = (char)102; // 'f'
    public const char WD_SBBO_DRAW_GOURAUD_POLYTRIANGLE_32R = (char)103; // 'g'
    public const char WD_SBBO_DRAW_CONTOUR_SET_32R = (char)107; // 'k'
    public const char WD_SBBO_DRAW_LINE_32R = (char)108; // 'l'
    public const char WD_SBBO_DRAW_MACRO_DRAW_32R = (char)109; // 'm'
    /// <summary>
    /// Same byte as WD_SBBO_DRAW_MACRO_DRAW_32R.
    /// </summary>
    public const char WD_SBBO_DRAW_POLYMARKER_32R = (char)109; // 'm'
    public const char WD_SBBO_OBJECT_NODE_16 = (char)110; // 'n'
    public const char WD_SBBO_DRAW_POLYLINE_POLYGON_32R = (char)112; // 'p'
    public const char WD_SBBO_DRAW_GOURAUD_POLYLINE_32R = (char)113; // 'q'
    public const char WD_SBBO_DRAW_CIRCLE_32R = (char)114; // 'r'
    public const char WD_SBBO_SET_MACRO_SCALE = (char)115; // 's'
    /// <summary>
    /// Same byte as WD_SBBO_SET_MACRO_SCALE.
    /// </summary>
    public const char WD_SBBO_SET_MARKER_SIZE = (char)115; // 's'
    public const char WD_SBBO_DRAW_POLYTRIANGLE_32R = (char)116; // 't'
    public const char WD_SBAO_SET_VISIBILITY_OFF = (char)118; // 'v'
    public const char WD_SBBO_DRAW_TEXT_BASIC = (char)120; // 'x'
    // Extended binary opcodes with 16 bit precision values
    public const int WD_SBBO_DRAW_MACRO_DRAW_16R = 141;
    public const int WD_SBBO_DRAW_POLYMARKER_16R = 141;
    public const int WD_SBBO_DRAW_CIRCULAR_ARC_32R = 146;
    public const int WD_SBBO_SET_LAYER = 172;
    public const int WD_SBBO_SET_LINE_PATTERN = 204;

    // Extended ascii opcodes
    public const int WD_EXAO_DEFINE_AUTHOR = 256;
    public const int WD_EXAO_SET_BACKGROUND = 257;
    public const int WD_EXAO_DRAW_CIRCLE = 258;
    public const int WD_EXAO_DRAW_CONTOUR = 259;
    public const int WD_EXAO_SET_COLOR = 260;
    public const int WD_EXAO_SET_COLOR_MAP = 261;
    public const int WD_EXAO_DEFINE_COMMENTS = 262;
    public const int WD_EXAO_DEFINE_COPYRIGHT = 263;
    public const int WD_EXAO_DEFINE_CREATOR = 264;
    public const int WD_EXAO_DEFINE_CREATION_TIME = 265;
    public const int WD_EXAO_SET_CODE_PAGE = 266;
    public const int WD_EXAO_SET_DASH_PATTERN = 267;
    public const int WD_EXAO_DEFINE_DWF_HEADER = 268;
    public const int WD_EXAO_DEFINE_DESCRIPTION = 269;
    public const int WD_EXAO_DRAW_ELLIPSE = 270;
    public const int WD_EXAO_DEFINE_EMBED = 271;
    public const int WD_EXAO_DEFINE_END_OF_DWF = 272;
    public const int WD_EXAO_SET_FONT = 273;
    public const int WD_EXAO_DRAW_IMAGE = 274;
    public const int WD_EXAO_DEFINE_KEYWORDS = 275;
    public const int WD_EXAO_SET_LAYER = 276;
    public const int WD_EXAO_SET_LINE_PATTERN = 277;
    public const int WD_EXAO_SET_LINE_WEIGHT = 278;
    public const int WD_EXAO_SET_LINE_STYLE = 279;
    public const int WD_EXAO_DEFINE_MODIFICATION_TIME = 280;
    public const int WD_EXAO_DEFINE_NAMED_VIEW = 281;
    public const int WD_EXAO_DEFINE_PLOT_INFO = 282;
    public const int WD_EXAO_SET_PROJECTION = 283;
    public const int WD_EXAO_DEFINE_SOURCE_CREATION_TIME = 284;
    public const int WD_EXAO_DEFINE_SOURCE_MODIFICATION_TIME = 285;
    public const int WD_EXAO_SOURCE_FILENAME = 286;
    public const int WD_EXAO_DRAW_TEXT = 287;
    public const int WD_EXAO_SET_URL = 288;
    public const int WD_EXAO_DEFINE_UNITS = 289;
    public const int WD_EXAO_SET_VIEWPORT = 290;
    public const int WD_EXAO_SET_VIEW = 291;
    /// <summary>
    /// Returned for an ascii opcode whose name is not recognized.
    /// </summary>
    public const int WD_EXAO_UNKNOWN = 292;

    // Extended binary opcodes with varying length
    public const int WD_EXBO_SET_COLOR_MAP = 293;
    public const int WD_EXBO_DRAW_IMAGE_BITONAL_MAPPED = 294;
    public const int WD_EXBO_DRAW_IMAGE_GROUP3X_MAPPED = 295;
    public const int WD_EXBO_DRAW_IMAGE_INDEXED = 296;
    public const int WD_EXBO_DRAW_IMAGE_MAPPED = 297;
    public const int WD_EXBO_DRAW_IMAGE_RGB = 298;
    public const int WD_EXBO_DRAW_IMAGE_RGBA = 299;
    public const int WD_EXBO_DRAW_IMAGE_JPEG = 300;
    public const int WD_EXBO_ADSK_COMPRESSION = 301;
    /// <summary>
    /// Returned for an unrecognized extended binary opcode.
    /// </summary>
    public const int WD_EXBO_UNKNOWN = 302;   // future use

    // newly added ascii opcodes
    public const int WD_EXAO_DEFINE_TITLE = 303;
    public const int WD_EXAO_DEFINE_SUBJECT = 304;

    // newly added binary opcodes
    public const int WD_EXBO_DRAW_IMAGE_PNG = 305;
    public const int WD_EXBO_DRAW_IMAGE_GROUP4 = 306;

    // newly added ascii opcodes
    public const int WD_EXAO_DRAW_PNG_GROUP4_IMAGE = 307;
    public const int WD_EXAO_SET_MERGE_CONTROL = 308;
    /// <summary>
    /// These three values are reused directly as the EnumMergeFormat values.
    /// </summary>
    public const int WD_EXAO_SET_OPAQUE = 309;
    public const int WD_EXAO_SET_MERGE = 310;
    public const int WD_EXAO_SET_TRANSPARENT = 311;
    public const int WD_EXAO_SET_OPTIMIZED_FOR_PLOTTING = 312;
    public const int WD_EXAO_SET_GROUP_BEGIN = 313;
    public const int WD_EXAO_SET_GROUP_END = 314;
    public const int WD_EXAO_SET_FILL_PATTERN = 315;
    public const int WD_EXAO_SET_INKED_AREA = 316;

    // newly added binary opcodes
    public const int WD_EXBO_DRAW_IMAGE_GROUP4X_MAPPED = 317;
    public const int WD_EXBO_EMBEDDED_FONT = 318;

    // newly added ascii opcodes
    public const int WD_EXAO_EMBEDDED_FONT = 319;
    public const int WD_EXAO_TRUSTED_FONT_LIST = 320;

    // newly added ascii opcodes
    public const int WD_EXAO_BLOCK_MEANING = 321;

    // newly added binary opcodes
    public const int WD_EXBO_BLOCK_MEANING = 322;

    // newly added binary opcodes
    public const int WD_EXBO_ENCRYPTION = 323;

    // newly added ascii opcodes
    public const int WD_EXAO_ENCRYPTION = 324;

    // newly added binary opcodes
    public const int WD_EXBO_ORIENTATION = 325;

    // newly added ascii opcodes
    public const int WD_EXAO_ORIENTATION = 326;

    // newly added binary opcodes
    public const int WD_EXBO_ALIGNMENT = 327;

    // newly added ascii opcodes
    public const int WD_EXAO_ALIGNMENT = 328;
    public const int WD_EXAO_PASSWORD = 329;

    // newly added binary opcodes
    public const int WD_EXBO_GUID = 330;
    public const int WD_EXBO_PASSWORD = 331;

    // newly added ascii opcodes
    public const int WD_EXAO_GUID = 332;

    // newly added binary opcodes
    public const int WD_EXBO_FILETIME = 333;

    // newly added ascii opcodes
    public const int WD_EXAO_FILETIME = 334;

    // newly added binary opcodes
    public const int WD_EXBO_GRAPHICS_HDR = 335;
    public const int WD_EXBO_OVERLAY_HDR = 336;
    public const int WD_EXBO_REDLINE_HDR = 337;
    public const int WD_EXBO_THUMBNAIL = 338;
    public const int WD_EXBO_PREVIEW = 339;
    public const int WD_EXBO_OVERLAY_PREVIEW = 340;
    public const int WD_EXBO_FONT = 341;
    public const int WD_EXBO_GRAPHICS = 342;
    public const int WD_EXBO_OVERLAY = 343;
    public const int WD_EXBO_REDLINE = 344;
    public const int WD_EXBO_USER = 345;
    public const int WD_EXBO_NULL = 346;
    public const int WD_EXBO_GLOBAL_SHEET = 347;
    public const int WD_EXBO_GLOBAL = 348;
    public const int WD_EXBO_SIGNATURE = 349;
    public const int WD_EXBO_BLOCKREF = 350;

    // newly added ascii opcodes
    public const int WD_EXAO_BLOCKREF = 351;

    // newly added binary opcodes
    public const int WD_EXBO_DIRECTORY = 352;

    // newly added ascii opcodes
    public const int WD_EXAO_DIRECTORY = 353;

    // newly added binary opcodes
    public const int WD_EXBO_USERDATA = 354;

    // newly added ascii opcodes
    public const int WD_EXAO_USERDATA = 355;

    // newly added binary opcodes
    public const int WD_EXBO_PEN_PATTERN = 356;

    // newly added ascii opcodes
    public const int WD_EXAO_PEN_PATTERN = 357;

    // newly added binary opcodes
    public const int WD_EXBO_SIGNDATA = 358;

    // newly added ascii opcodes
    public const int WD_EXAO_SIGNDATA = 359;

    // newly added binary opcodes
    public const int WD_EXBO_GUID_LIST = 360;

    // newly added ascii opcodes
    public const int WD_EXAO_GUID_LIST = 361;

    // new added ascii opcodes
    public const int WD_EXAO_SET_FONT_EXTENSION = 362;
    public const int WD_EXAO_PENPAT_OPTIONS = 363;
    public const int WD_EXAO_GOURAUD_POLYTRIANGLE = 364;
    public const int WD_EXAO_DRAWING_INFO = 365;
    public const int WD_EXAO_OBJECT_NODE = 366;
    public const int WD_EXAO_GOURAUD_POLYLINE = 367;
    public const int WD_EXAO_BEZIER = 368;

    // newly added binary opcodes
    public const int WD_EXBO_MACRO_DEFINITION = 369;

    // newly added ascii opcodes
    public const int WD_EXAO_MACRO_DEFINITION = 370;

    // newly added binary opcodes
    public const int WD_EXBO_TEXT_HALIGN = 371;

    // newly added ascii opcodes
    public const int WD_EXAO_TEXT_HALIGN = 372;

    // newly added binary opcodes
    public const int WD_EXBO_TEXT_VALIGN = 373;

    // newly added ascii opcodes
    public const int WD_EXAO_TEXT_VALIGN = 374;

    // newly added binary opcodes
    public const int WD_EXBO_TEXT_BACKGROUND = 375;

    // newly added ascii opcodes
    public const int WD_EXAO_TEXT_BACKGROUND = 376;

    // newly added binary opcodes
    public const int WD_EXBO_OVERPOST = 377;

    // newly added ascii opcodes
    public const int WD_EXAO_OVERPOST = 378;

    // newly added ascii opcodes
    public const int WD_EXAO_DELINEATE = 379;

    // newly added binary opcodes
    public const int WD_EXBO_DELINEATE = 380;

    // newly added ascii opcodes
    public const int WD_EXAO_SET_USER_FILL_PATTERN = 381;

    // newly added binary opcodes
    public const int WD_EXBO_SET_USER_FILL_PATTERN = 382;

    // newly added ascii opcodes
    public const int WD_EXAO_SET_USER_HATCH_PATTERN = 383;

    // newly added binary opcodes
    public const int WD_EXBO_SET_USER_HATCH_PATTERN = 384;

    // newly added ascii opcodes
    public const int WD_EXAO_SET_CONTRAST_COLOR = 385;

    // newly added binary opcodes
    public const int WD_EXBO_SET_CONTRAST_COLOR = 386;

    // newly added ascii opcodes
    public const int WD_EXAO_ATTRIBUTE_URL = 387;

    // Keep a tab on the maximum OPCODE value.
    public const int WD_MAX_OPCODE_ID = WD_EXAO_ATTRIBUTE_URL;
}
