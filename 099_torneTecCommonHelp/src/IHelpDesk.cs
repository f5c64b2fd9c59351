namespace torneTec.Common.Help
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Allows to created online help instances via URLs, most probably in the office context. See <see cref="Help.Url"/>.
    /// Main ProgId HelpSystem.Help.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IHelpDesk
    {
        /// <summary>
        /// Open the HelpDesk (without any additional parameters). Equivalent to <see cref="Open(String)">Open(DataSource.All)</see>.
        /// </summary>
        void Open();

        /// <summary>
        /// Open the HelpDesk with a specific domain. May have no effect.
        /// Equivalent to <see cref="Open(String)">Open(domain)</see>.
        /// </summary>
        void Open(string domain);

        /// <summary>
        /// Open the HelpDesk with a specific domain and context. May have no effect for either parameter.
        /// Equivalent to <see cref="Open(String,String)">Open(domain, context)</see>.
        /// </summary>
        void Open(string domain, string context);

        /// <summary>
        /// Open the HelpDesk including or not including the navigator part.
        /// </summary>
        void Open(string domain, string context, bool showNavigator);

        /// <summary>
        /// Open the HelpDesk in Search tab.
        /// Equivalent to <see cref="Search(String)">Search(DataSource.All)</see>
        /// </summary>
        void Search();

        /// <summary>
        /// Open the HelpDesk in Search tab and search within a specific domain.
        /// Equivalent to <see cref="Search(String, String)">Search(domain, null)</see>.
        /// </summary>
        void Search(string domain);

        /// <summary>
        /// Open the HelpDesk in Search tab and search within a specific domain and context.
        /// </summary>
        void Search(string domain, string searchText);

        /// <summary>
        /// Open the HelpDesk with a specific domain. May have no effect.
        /// Equivalent to <see cref="Open(String)">Open(DataSource.All)</see>.
        /// </summary>
        void OpenMedia(string domain);

        /// <summary>
        /// Close the HelpDesk's windows, if opened.
        /// </summary>
        void Close();
    }
}
