namespace Obmevan.ForgeEngine.Dwf.Base.Types;

/// <summary>
/// Object identifiers in toolkit order. OnObject passes them as plain ints, so every value is
/// positional and part of the contract. Inserting or renumbering an entry silently shifts the
/// meaning of every later id that consumers compare against. That is why new entries go only at the
/// end, after Attribute_URL_ID = 116.
/// </summary>
public enum EnumWTID
{
    /// <summary>
    /// Zero is reported for an object whose kind could not be identified.
    /// </summary>
    Unknown_ID = 0, // Not sure what it is
    Adapt_Line_Patterns_ID = 1, // Tells when line patterns should be adapted for plotting
    Author_ID = 2, // Author definition id
    Background_ID = 3, // Background color
    Code_Page_ID = 4, // Code page definition id
    Color_ID = 5, // Color set id
    Color_Map_ID = 6, // Color map definition id
    Comments_ID = 7, // Comments definition id
    Compressed_Data_Moniker_ID = 8, // Idetifies that the following data was compressed
    Contour_Set_ID = 9, // Draw contour set
    Copyright_ID = 10, // Copyright definition id
    Creator_ID = 11, // Creator definition id
    Creation_Time_ID = 12, // Creation time definition id
    Dash_Pattern_ID = 13, // Line dash pattern id
    Description_ID = 14, // Description definition id
    Drawing_Info_ID = 15, // Drawing info id
    DWF_Header_ID = 16, // DWF header definition id
    Embed_ID = 17, // Graphics comment
    Embedded_Font_ID = 18, // Embedded font
    /// <summary>
    /// Marks the end of the opcode stream. Reading stops once it is seen.
    /// </summary>
    End_Of_DWF_ID = 19, // Last possible opcode in the file
    Fill_ID = 20, // Fill path id
    Fill_Pattern_ID = 21, // Fill pattern
    Filled_Ellipse_ID = 22, // Draw filled ellipse
    Gouraud_Polyline_ID = 23, // Draw gourad polyline
    Gouraud_Polytriangle_ID = 24, // Draw gourad polytriangle
    Image_ID = 25, // Draw image id
    Inked_Area_ID = 26, // Inked area id
    Keywords_ID = 27, // Keywords idefinition id
    Layer_ID = 28, // Layer definition id
    Layer_List_ID = 29, // Layer list id
    Line_Caps_ID = 30, // Line Capstyle
    Line_Join_ID = 31, // Line Joinstyle
    Line_Pattern_ID = 32, // Line pattern id
    Line_Style_ID = 33, // Line style id
    Line_Pattern_Scale_ID = 34, // Pattern scale
    Line_Weight_ID = 35, // Line weight id
    Marker_Size_ID = 36, // Marker size
    Marker_Symbol_ID = 37, // Marker symbol set
    Merge_Control_ID = 38, // Merge control
    Miter_Angle_ID = 39, // Miter angle
    Miter_Length_ID = 40, // Miter limit
    Modification_Time_ID = 41, // Modification time
    Named_View_ID = 42, // Named view definition
    Named_View_List_ID = 43, // Named view list
    Trusted_Font_List_ID = 44, // Trusted font list definition
    Object_Node_ID = 45, // Nested object node definition
    Object_Node_List_ID = 46, // Object node enumeration list
    Option_ID = 47, // Ascii option id
    Origin_ID = 48, // Origin id
    Outline_Ellipse_ID = 49, // Draw outlined ellipse
    Plot_Info_ID = 50, // Plot info id
    Polygon_ID = 51, // Draw polygon
    Polyline_ID = 52, // Draw polyline
    Polymarker_ID = 53, // Draw polymakrer
    Polytriangle_ID = 54, // Draw polytriangle
    Projection_ID = 55, // Projection definition
    Source_Creation_Time_ID = 56, // Source creation time marker definition
    Source_Filename_ID = 57, // Source filename definition
    Source_Modification_Time_ID = 58, // Source modification time marker definition
    Subject_ID = 59, // Subject definition
    Text_ID = 60, // Draw text
    Title_ID = 61, // Title definition
    Units_ID = 62, // Draw units definition
    URL_ID = 63,
    URL_List_ID = 64, // URL list id
    View_ID = 65, // View description id
    Viewport_ID = 66, // Viewport definition id
    /// <summary>
    /// This is a component identifier rather than a standalone object type.
    /// </summary>
    Viewport_Option_Viewport_Units_ID = 67, // HACK: Component ID for viewport values specified in WT_Viewport_Option::m_viewport_units.
    Visibility_ID = 68, // Visibility state
    Font_ID = 69, // Default for all font ids
    /// <summary>
    /// Ids 70 to 80 identify the separate parts of a font definition, so one font may be reported
    /// as several components.
    /// </summary>
    Font_Option_Font_Name_ID = 70, // WT_Font_Option: font name component
    Font_Option_Charset_ID = 71, // WT_Font_Option charset component
    Font_Option_Pitch_ID = 72, // WT_Font_Option: pitch component
    Font_Option_Family_ID = 73, // WT_Font_Option: family component
    Font_Option_Style_ID = 74, // WT_Font_Option: style component
    Font_Option_Height_ID = 75, // WT_Font_Option: height component
    Font_Option_Rotation_ID = 76, // WT_Font_Option: rotation component
    Font_Option_Width_Scale_ID = 77, // WT_Font_Option: width scale component
    Font_Option_Spacing_ID = 78, // WT_Font_Option: spacing component
    Font_Option_Oblique_ID = 79, // WT_Font_Option: oblique component
    Font_Option_Flags_ID = 80, // WT_Font_Option: flags component
    /// <summary>
    /// Ids 81 to 84 identify text option parts rather than whole drawable text.
    /// </summary>
    Text_Option_Overscore_ID = 81, // WT_Text_Option: overscore flag
    Text_Option_Underscore_ID = 82, // WT_Text_Option: underscore flag
    Text_Option_Bounds_ID = 83, // WT_Text_Option: bounds
    Text_Option_Reserved_ID = 84, // WT_Text_Option: reserved for future use
    PNG_Group4_Image_ID = 85, // PNG or Group 4 image
    Optimized_For_Plot_ID = 86, // The PU stream has been optimized for plot.
    Group_Begin_ID = 87, // Group begin ID
    Group_End_ID = 88, // Group end ID
    Block_Meaning_ID = 89, // DWFx block meaning ID
    Encryption_ID = 90, // Encryption ID
    Orientation_ID = 91, // DWFx block orientation ID
    Alignment_ID = 92, // DWFx block alignment ID
    Password_ID = 93, // Password Descriptor ID
    Guid_ID = 94, // Guid ID
    FileTime_ID = 95, // File time ID
    BlockRef_ID = 96, // Block reference ID
    Directory_ID = 97, // Directory ID
    UserData_ID = 98, // User data ID
    Pen_Pattern_ID = 99, // Gourad polyline pattern ID
    SignData_ID = 100, // Signature data ID
    Guid_List_ID = 101, // Guid list
    Font_Extension_ID = 102, // Open Extended Font ID
    PenPat_Options_ID = 103, // Gourad polyline pattern options ID
    Macro_Definition_ID = 104, // Macro definition
    Macro_Draw_ID = 105, // Macro draw
    Macro_Scale_ID = 106, // Macro draw scale
    Macro_Index_ID = 107, // Macro index
    Text_Background_ID = 108, // Text background
    Text_HAlign_ID = 109, // text horizontal align
    Text_VAlign_ID = 110, // text vertical align
    Overpost_ID = 111, // Text overpost
    Delineate_ID = 112, // Text delineate flag
    User_Fill_Pattern_ID = 113, // User fill pattern
    User_Hatch_Pattern_ID = 114, // User hatch pattern
    Contrast_Color_ID = 115, // Contrast color
    Attribute_URL_ID = 116, // Attribute URL - mostly only for Attribute entitites, but also for Node Attributes

    /* NOTE:  ADD NEW ENTRIES AT THE END! */
}

/// <summary>
/// Result codes use the toolkit's numbering. Success is 0, and Undefined (-1) means no result has
/// been produced yet.
/// </summary>
public enum EnumWTResult
{
    Success = 0, //  The function call was successful
    /// <summary>
    /// Not a failure. It means the reader must be given more input before it can continue.
    /// </summary>
    Waiting_For_Data = 1, //  The WT_File needs more data before it can continue
    Corrupt_File_Error = 2, //  There is bad data in the WT_File
    End_Of_File_Error = 3, //  The WT_File ran out of bytes prematurely
    Unknown_File_Read_Error = 4, //  The WT_File was unable to read data from the stream
    Out_Of_Memory_Error = 5, //  The heap manager was unable to provide more heap space
    File_Already_Open_Error = 6, //  The WT_File has already opened a file
    No_File_Open_Error = 7, //  The WT_File has not opened a file
    File_Write_Error = 8, //  The WT_File was unable to write all data to the stream
    File_Open_Error = 9, //  The WT_File was unable to open the file for some reason (e.g. invalid file name, etc.)
    Internal_Error = 10, //  Some kind of internal error has occurred
    Not_A_DWF_File_Error = 11, //  The file being read is not a DWF file
    User_Requested_Abort = 12, //  The user requested that the function not continue
    DWF_Version_Higher_Than_Toolkit = 13, //  The version of the file is higher than the toolkit
    Unsupported_DWF_Opcode = 14, //  The WT_File encountered an obsolete opcode
    Unsupported_DWF_Extension_Error = 15, //  The WT_File encountered an obsolete extended opcode
    /// <summary>
    /// Reports normal termination at the end marker rather than an error.
    /// </summary>
    End_Of_DWF_Opcode_Found = 16, //  The WT_File encountered an End of DWF opcode
    /// <summary>
    /// Warnings such as this and Minor_Version_Warning may still allow reading to continue.
    /// </summary>
    File_Inconsistency_Warning = 17, //  The WT_File encountered some possibly corrupt data
    Toolkit_Usage_Error = 18, //  The method was used incorrectly (warning)
    Decompression_Terminated = 19, //  The WT_File aborted decompression for some reason
    File_Close_Error = 20, //  The WT_File was unable to close the stream
    Opcode_Not_Valid_For_This_Object = 21, //  The opcode being written in the stream is invalid for this object.
    /// <summary>
    /// Signals that the input is a zip package rather than a raw stream, so it needs different
    /// handling.
    /// </summary>
    DWF_Package_Format = 22, //  Indication that we are dealing with a DWF package (zip) file.
    Minor_Version_Warning = 23, //  Indication that we are dealing with a DWF file whose minor version number is greater than the toolkit's
    Undefined = -1, //  No result available
}

/// <summary>
/// Classification of each object. Unknown (0) is forbidden and should never be reported for a valid
/// object.
/// </summary>
public enum EnumWTType
{
    Unknown = 0, //  Forbidden value
    Attribute = 1, //  Attribute classification
    Drawable = 2, //  Drawable classification
    Definition = 3, //  Definition classification
    Compression = 4, //  Compression classification
    Comment = 5, //  Comment classification
    Wrapper = 6, //  Wrapper classification
    Option = 7, //  Option classification
    Informational = 8, //  Informational classification
}
