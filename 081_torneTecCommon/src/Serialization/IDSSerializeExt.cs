using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.Common.Serialization
{
  /// <summary>
  /// Interface to read or write information from a ConfigurationDesk project.
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [Description("")]
  public interface IDSSerializeExt {
    /// <summary>
    /// Gets the open stream name.
    /// </summary>
    string StreamName { get; }

    /// <summary>
    /// Gets the current section name.
    /// </summary>
    string SectionName { get; }

    /// <summary>
    /// Opens the stream.
    /// </summary>
    /// <param name="mode">Access mode for stream.</param>
    /// <param name="name">Name of the stream.</param>
    /// <returns> S_OK if the call was successful. S_FALSE if the stream is not in the correct mode
    /// If the function fails, it returns an error code.</returns> 
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.Error)]
    int OpenStream(StreamMode mode, string name);

    /// <summary>
    /// Close the stream.
    /// </summary>
    /// <returns> S_OK if the call was successful. S_FALSE if the stream is not in the correct mode
    /// If the function fails, it returns an error code.</returns> 
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.Error)]
    int CloseStream();

    /// <summary>
    /// Open or create a section with name.
    /// </summary>
    /// <param name="section">Section name</param>
    /// <returns> S_OK if the call was successful. S_FALSE if the stream is not in the correct mode
    /// If the function fails, it returns an error code.</returns> 
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.Error)]
    int OpenSection(ref string section);

    /// <summary>
    /// Create a new section with name.
    /// </summary>
    /// <param name="section">Section name</param>
    /// <returns> S_OK if the call was successful. S_FALSE if the stream is not in the correct mode
    /// If the function fails, it returns an error code.</returns> 
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.Error)]
    int NewSection(string section);

    /// <summary>
    /// Delete the section with name.
    /// </summary>
    /// <param name="section">Section name.</param>
    /// <returns> S_OK if the call was successful. S_FALSE if the stream is not in the correct mode
    /// If the function fails, it returns an error code.</returns> 
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.Error)]
    int DeleteSection(string section);

    /// <summary>
    /// Closing the section.
    /// </summary>
    /// <returns> S_OK if the call was successful. S_FALSE if the stream is not in the correct mode
    /// If the function fails, it returns an error code.</returns> 
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.Error)]
    int CloseSection();

    /// <summary>
    /// Get subsection with name.
    /// </summary>
    /// <param name="section">Section name</param>
    /// <returns> S_OK if the call was successful. S_FALSE if the stream is not in the correct mode
    /// If the function fails, it returns an error code.</returns> 
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.Error)]
    int GetSubsection(ref string section);

    /// <summary>
    /// Write data key and value.
    /// </summary>
    /// <param name="key">Key of the data.</param>
    /// <param name="val">The value to write.</param>
    /// <returns> S_OK if the call was successful. S_FALSE if the stream is not in the correct mode
    /// If the function fails, it returns an error code.</returns> 
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.Error)]
    int WriteData(string key, object val);

    /// <summary>
    /// Read data with key.
    /// </summary>
    /// <param name="key">Key of the data.</param>
    /// <param name="val">The value to read.</param>
    /// <returns> S_OK if the call was successful. S_FALSE if the stream is not in the correct mode
    /// If the function fails, it returns an error code.</returns> 
    [MethodImpl(MethodImplOptions.PreserveSig)]
    [return: MarshalAs(UnmanagedType.Error)]
    int ReadData(ref string key, out object val);
  }
}
