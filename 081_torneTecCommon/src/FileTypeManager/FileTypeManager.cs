/*
 * Declares the COM contract for file types: a manager returns a collection of file types chosen by
 * component category and mode, each file type exposes keyed properties and loads or saves file
 * content, and the support interface carries the same Load and Save pair.
 */
namespace torneTec.Common.FileTypeManager {
  using System.ComponentModel;
  using System.Runtime.InteropServices;

  #region Enumerations
  /// <summary>
  /// Modes a file type supports.
  /// </summary>
  [Description("FileType Mode.")]
  [ComVisible(true)]
  public enum FileTypeMode {
    /// <summary>
    /// The values are bit flags: LOAD 1, SAVE 2 and STREAM 4, and ALL is 1 | 2 | 4 = 7, so a value
    /// of 3 means load and save together.
    /// </summary>
    fitymoLOAD = 1,
    fitymoSAVE = 2,
    fitymoSTREAM = 4,
    fitymoALL = 7
  };
  #endregion //Enumerations

  #region Interfaces
  /// <summary>
  /// Interface to load and save the content of a file type.
  /// </summary>
  [Description("FileTypeManagerSupport Interface")]
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IDSFileTypeManagerSupport {
    /// <summary>
    /// The loaded content comes back as a plain IUnknown pointer, and the creator object is passed
    /// through as IUnknown as well.
    /// </summary>
    [return: MarshalAs(UnmanagedType.IUnknown)]
    object Load(string filePath, [MarshalAs(UnmanagedType.IUnknown)] object creator);
    void Save(string filePath, [MarshalAs(UnmanagedType.IUnknown)] object fileContent);
  }

  /// <summary>
  /// Describes a single file type.
  /// </summary>
  [Description("_FileType Interface")]
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface _FileType {
    [Description("property Keys")]
    object Keys { get; }
    [Description("method Property")]
    object Property(string key);
    [Description("method Load")]
    [return: MarshalAs(UnmanagedType.IUnknown)]
    object Load(string filePath, [MarshalAs(UnmanagedType.IUnknown)] object creator);
    [Description("method Save")]
    void Save(string filePath, [MarshalAs(UnmanagedType.IUnknown)] object fileContent);
  }

  /// <summary>
  /// Provides the registered file types.
  /// </summary>
  [Description("_FileTypeManager Interface")]
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface _FileTypeManager {
    /// <summary>
    /// The mode parameter is a plain int rather than FileTypeMode, so a caller can pass a combined
    /// flag value such as 3 for load plus save.
    /// </summary>
    _FileTypes GetFileTypes(string componentCategory, int mode);
  }

  /// <summary>
  /// Collection of file types.
  /// </summary>
  [Description("_FileTypes Interface")]
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface _FileTypes {
    [Description("property Count")]
    int Count { get; }
    [Description("file dialog filter")]
    string FilterString { get; }
    [Description("item for extension")]
    _FileType ItemForExtension(string extension);
    [Description("method Item")]
    _FileType Item(int index);
  }
  #endregion // Interfaces
}
