namespace torneTec.Common.Help.HelpAbsLayerHelper
{
    /// <summary>
    /// Holder for the enums shared by the help processes. HelpAbsLayerComponent picks which
    /// ProcessAttach switch a process reads; only Sender, Receiver, Handler and Viewer are mapped
    /// there. The InternalHelpDeskType members also name a filter path inside help mapping files,
    /// so renaming one changes which mapping entries match. The member order gives the underlying
    /// integer values, so keep it if values are stored or exchanged.
    /// </summary>
    public class Enums
    {
        /// <summary>
        /// Helpabslayer process types.
        /// </summary>
        public enum HelpAbsLayerComponent
        {
            /// <summary>
            /// Sender.
            /// </summary>
            Sender,
            /// <summary>
            /// Receiver.
            /// </summary>
            Receiver,
            /// <summary>
            /// Handler.
            /// </summary>
            Handler,
            /// <summary>
            /// Viewer.
            /// </summary>
            Viewer,
            /// <summary>
            /// Help installer.
            /// </summary>
            HelpInstaller,
            /// <summary>
            /// Help installer handler.
            /// </summary>
            HelpInstallerHandler,

            // The name the viewer (073) gives itself.
            HelpAbsLayerViewer
        }

        /// <summary>
        /// Defines the valid type for this viewer to show the help content AND the filter path in help mapping file.
        /// </summary>
        public enum InternalHelpDeskType
        {
            /// <summary>
            /// Named 'Chm'. 
            /// </summary>
            ChmViewer,
            /// <summary>
            /// Named 'Html'. 
            /// </summary>
            HtmlViewer,
            /// <summary>
            /// Named 'Online'. 
            /// </summary>
            OnlineViewer,

            // The help types the viewer (073) shows: CHM files and the Cobrili help viewer.
            Chm,

            Cobrili,
        }

        /// <summary>
        /// Help command types.
        /// </summary>
        public enum CommandType
        {
            /// <summary>
            /// 'Open'
            /// </summary>
            Open,
            /// <summary>
            /// 'Search'
            /// </summary>
            Search,
            /// <summary>
            /// 'Close'
            /// </summary>
            Close,
            /// <summary>
            /// 'OpenMedia'
            /// </summary>
            OpenMedia,

            // Commands the viewer (073) handles besides the above.
            Media,

            BringHelpWindowToFront,
        }
    }
}
