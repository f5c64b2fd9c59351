using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.Common.Automation
{
    #region torneTec-Namespace

    namespace Html.Internal
    {
        #region IHvHtmlViews (Internal)
        /// <summary>
        /// Interface for accessing the currently open HTML views.
        /// </summary>
        [ComVisible(false)]
        [InterfaceDeclarationAttribute("torneTec.Common.Automation.Html", "IHvHtmlViews", ComInterfaceType.InterfaceIsDual)]
        [System.ComponentModel.DescriptionAttribute("Interface for accessing the currently open HTML views.")]
        public interface IHvHtmlViewsInternal
        {
            /// <summary>
            /// Gets the number of HTML views.
            /// </summary>
            int Count
            {
                // This interface is not COM-visible; IHvHtmlViews is generated from it with the
                // same members and descriptions.
                [System.ComponentModel.DescriptionAttribute("Gets the number of HTML views.")]
                get;
            }

            /// <summary>
            /// Provides access to an enumerator for the collection.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Provides access to an enumerator for the collection.")]
            System.Collections.IEnumerator GetEnumerator();

            /// <summary>
            /// Gets a HTML view specified by its index or URL.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Gets a HTML view specified by its index or URL.")]
            IHvHtmlView Item(object Index);

            /// <summary>
            /// Checks whether a HTML view with the specified URL is contained in the collection.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Checks whether a HTML view with the specified URL is contained in the collection.")]
            bool Contains(string Url);

            /// <summary>
            /// Opens a HTML view.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Opens a HTML view.")]
            IHvHtmlView Open(string Url);

            /// <summary>
            /// Opens an empty HTML view.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Opens an empty HTML view.")]
            IHvHtmlView New();
        }

        #endregion
    }
    #endregion
}
