using System.Runtime.InteropServices;

using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.Common.Automation
{
    #region torneTec-Namespace

    namespace Html.Internal
    {
        #region IHvHtmlView (Internal)
        /// <summary>
        /// Interface for accessing an open HTML view.
        /// </summary>
        [ComVisible(false)]
        [InterfaceDeclarationAttribute("torneTec.Common.Automation.Html", "IHvHtmlView", ComInterfaceType.InterfaceIsDual)]
        [System.ComponentModel.DescriptionAttribute("Interface for accessing an open HTML view.")]
        public interface IHvHtmlViewInternal
        {
            /// <summary>
            /// Gets or sets the URL of the view.
            /// </summary>
            string Url
            {
                // This interface is not COM-visible; IHvHtmlView is generated from it. The getter
                // and setter must stay in step with the twin.
                [System.ComponentModel.DescriptionAttribute("Gets or sets the URL of the view.")]
                get;
                // Setting the URL is the way to navigate an existing view. IHvHtmlViews.Open
                // creates a new view instead.
                set;
            }

            /// <summary>
            /// Reloads the displayed view by checking the server for an updated version.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Reloads the displayed view by checking the server for an updated version.")]
            void Refresh();

            /// <summary>
            /// Activates the view.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Activates the view.")]
            void Activate();

            /// <summary>
            /// Closes the view.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Closes the view.")]
            void Close();
        }

        #endregion
    }
    #endregion
}
