/*
 * Declares the internal, non-COM-visible form of the HTML view management contract, exposing only
 * the Views collection; its InterfaceDeclarationAttribute names the public dual interface
 * IHvHtmlViewManagement, whose Views property carries a MethodOriginAttribute pointing back to
 * this type.
 */
using System.Runtime.InteropServices;

using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.Common.Automation
{
    #region torneTec-Namespace

    namespace Html.Internal
    {
        #region IHvHtmlViewManagement (Internal)
        /// <summary>
        /// Interface for accessing the application's HTML view operations.
        /// </summary>
        [ComVisible(false)]
        [InterfaceDeclarationAttribute("torneTec.Common.Automation.Html", "IHvHtmlViewManagement", ComInterfaceType.InterfaceIsDual)]
        [System.ComponentModel.DescriptionAttribute("Interface for accessing the application's HTML view operations.")]
        public interface IHvHtmlViewManagementInternal
        {
            /// <summary>
            /// Gets the HTML views.
            /// </summary>
            IHvHtmlViews Views
            {
                // This description text matches the one on the public IHvHtmlViewManagement
                // getter.
                [System.ComponentModel.DescriptionAttribute("Gets the HTML views.")]
                get;
            }
        }

        #endregion
    }
    #endregion
}
