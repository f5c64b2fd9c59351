namespace torneTec.Common.MessageResourceHandler
{
    using System;
    using System.Globalization;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Provides methods and properties to access torneTec message resource information with COM-based beyond torneTec
    /// ControlDesk.
    /// </summary>
    [ComVisible(true)]
    [Guid("75BE4D2D-9C57-4EB2-85DB-91E1B601AF2C")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITextResourceInfo
    {
        ///<summary>
        /// Path to the message resource temple file
        ///</summary>
        ///
        [DispId(1)]
        string Path { get; }

        ///<summary>
        /// Path for the help file associated with the message
        ///</summary>
        ///
        [DispId(2)]
        string HelpFile { get; }

        ///<summary>
        /// Software module name for the messages in this <see cref="ITextResource"/> instance
        ///</summary>
        ///
        [DispId(3)]
        string ModuleName { get; }

        ///<summary>
        ///Main module number of the message.
        ///</summary>
        ///
        [DispId(4)]
        int MainModuleNumber { get; }

        ///<summary>
        ///Sub module number of the message.
        ///</summary>
        ///
        [DispId(5)]
        int SubModuleNumber { get; }

        ///<summary>
        ///Language of the message (ISO 639-1 or similar; e.g. "en-US" or "de).
        ///</summary>
        ///
        [DispId(6)]
        string LanguageInfo { get; }

        ///<summary>
        ///Version number of the message.
        ///</summary>
        ///
        [DispId(7)]
        string VersionInfo { get; }

        ///<summary>
        /// Version of the message.
        ///</summary>
        ///
        [ComVisible(false)]
        Version Version { get; }

        ///<summary>
        /// Languaget of the message.
        ///</summary>
        ///
        [ComVisible(false)]
        CultureInfo Language { get; }
    }
}
