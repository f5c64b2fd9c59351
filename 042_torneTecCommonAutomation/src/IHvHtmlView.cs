using System.Runtime.InteropServices;

using torneTec.Common.Types.InterfaceGenerator;
using torneTec.Common.Automation.Html.Internal;

namespace torneTec.Common.Automation
{
    #region torneTec-Namespace

    namespace Html
    {
        #region IHvHtmlView
        /// <summary>
        /// Interface for accessing an open HTML view.
        /// </summary>
        [ComVisible(true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("DispatchInterfaceGenerator.exe", "3.0.0.18")]
        [System.ComponentModel.DescriptionAttribute("Interface for accessing an open HTML view.")]
#if NETSTANDARD
        [System.Runtime.InteropServices.GuidAttribute("23C990F2-947A-4EAF-87DE-F70403DD7258")]
        [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
#endif
        public interface IHvHtmlView
        {
            /// <summary>
            /// Gets or sets the URL of the view.
            /// </summary>
            [MethodOriginAttribute(typeof(IHvHtmlViewInternal))]
            string Url
            {
                [System.ComponentModel.DescriptionAttribute("Gets or sets the URL of the view.")]
                get;
                set;
            }

            /// <summary>
            /// Reloads the displayed view by checking the server for an updated version.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Reloads the displayed view by checking the server for an updated version.")]
            [MethodOriginAttribute(typeof(IHvHtmlViewInternal))]
            void Refresh();

            /// <summary>
            /// Activates the view.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Activates the view.")]
            [MethodOriginAttribute(typeof(IHvHtmlViewInternal))]
            void Activate();

            /// <summary>
            /// Closes the view.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Closes the view.")]
            [MethodOriginAttribute(typeof(IHvHtmlViewInternal))]
            void Close();
        }
        #endregion
    }
    #endregion
}
