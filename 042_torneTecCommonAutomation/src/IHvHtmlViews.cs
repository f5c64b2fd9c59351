using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using torneTec.Common.Types.InterfaceGenerator;
using torneTec.Common.Automation.Html.Internal;

namespace torneTec.Common.Automation
{
    #region torneTec-Namespace

    namespace Html
    {
        #region IHvHtmlViews
        /// <summary>
        /// Interface for accessing the currently open HTML views.
        /// </summary>
        [ComVisible(true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("DispatchInterfaceGenerator.exe", "3.0.0.18")]
        [System.ComponentModel.DescriptionAttribute("Interface for accessing the currently open HTML views.")]
#if NETSTANDARD
        [System.Runtime.InteropServices.GuidAttribute("E9B3DC10-3E2C-4987-9BDA-7639489B8D19")]
        [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
#endif
        public interface IHvHtmlViews
        {
            /// <summary>
            /// Gets the number of HTML views.
            /// </summary>
            [MethodOriginAttribute(typeof(IHvHtmlViewsInternal))]
            int Count
            {
                [System.ComponentModel.DescriptionAttribute("Gets the number of HTML views.")]
                get;
            }

            /// <summary>
            /// Provides access to an enumerator for the collection.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Provides access to an enumerator for the collection.")]
            [MethodOriginAttribute(typeof(IHvHtmlViewsInternal))]
            System.Collections.IEnumerator GetEnumerator();

            /// <summary>
            /// Gets a HTML view specified by its index or URL.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Gets a HTML view specified by its index or URL.")]
            [MethodOriginAttribute(typeof(IHvHtmlViewsInternal))]
            IHvHtmlView Item(object Index);

            /// <summary>
            /// Checks whether a HTML view with the specified URL is contained in the collection.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Checks whether a HTML view with the specified URL is contained in the collection.")]
            [MethodOriginAttribute(typeof(IHvHtmlViewsInternal))]
            bool Contains(string Url);

            /// <summary>
            /// Opens a HTML view.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Opens a HTML view.")]
            [MethodOriginAttribute(typeof(IHvHtmlViewsInternal))]
            IHvHtmlView Open(string Url);

            /// <summary>
            /// Opens an empty HTML view.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Opens an empty HTML view.")]
            [MethodOriginAttribute(typeof(IHvHtmlViewsInternal))]
            IHvHtmlView New();
        }
        #endregion
    }
    #endregion
}
