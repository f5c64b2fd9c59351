#if NETSTANDARD
using System.Runtime.InteropServices;

namespace torneTec.Common.Configuration
{
    /// <summary>
    /// Provides overall methods for handling the settings in general
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface ISaveSettings
    {
        /// <summary>
        /// get the file extension for the native format
        /// </summary>
        string FileExtension { get; }

        ///<summary>
        ///Save application settings to file
        ///</summary>
        void Save();

        /// <summary>
        /// Save the current settings into filename 
        /// </summary>
        /// <param name="fileName">where to save the current settings</param>
        void SaveAs(string fileName);

        /// <summary>
        /// Restores the default settings
        /// </summary>
        void Reset();

        /// <summary>
        /// Imports the settings from a file and merges with the current one
        /// <param name="fileName">File to import</param>
        /// </summary>
        void Import(string fileName);
    }
}
#endif
