namespace torneTec.Common.MessageResourceHandler
{
    using System;
    using System.Globalization;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Provides methods and properties to access torneTec message resource information with COM-based beyond torneTec
    /// ControlDesk.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("CACBB158-B248-4776-95E0-289735E2CAF7")]
    [ComVisible(true)]
    public interface ITextResource
    {
        /// <summary>
        /// Path to the message resource temple file
        /// </summary>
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

        /// <summary>
        /// Reads the message text associated with a message number and its resource file
        /// referenced by the <see cref="Path"/> property.
        /// </summary>
        /// <param name="msgCode">Message number for which the message text should be read.</param>
        /// <returns>Message text in the language of this message number.</returns>
        [DispId(8)]
        string GetMessageText(int msgCode);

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
