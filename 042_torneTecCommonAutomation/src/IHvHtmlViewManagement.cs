using System.Runtime.InteropServices;

using torneTec.Common.Types.InterfaceGenerator;
using torneTec.Common.Automation.Html.Internal;

namespace torneTec.Common.Automation
{
    #region torneTec-Namespace

    namespace Html
    {
        #region IHvHtmlViewManagement
        /// <summary>
        /// Interface for accessing the application's HTML view operations.
        /// </summary>
        [ComVisible(true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("DispatchInterfaceGenerator.exe", "3.0.0.18")]
        [System.ComponentModel.DescriptionAttribute("Interface for accessing the application's HTML view operations.")]
#if NETSTANDARD
        [System.Runtime.InteropServices.GuidAttribute("1694F6A0-CF89-4453-B912-FFA0B9C6EC74")]
        [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
#endif
        public interface IHvHtmlViewManagement
        {
            /// <summary>
            /// Gets the HTML views.
            /// </summary>
            [MethodOriginAttribute(typeof(IHvHtmlViewManagementInternal))]
            IHvHtmlViews Views
            {
                [System.ComponentModel.DescriptionAttribute("Gets the HTML views.")]
                get;
            }
        }
        #endregion
    }
    #endregion
}
