using System.Runtime.InteropServices;

using torneTec.Common.Types.InterfaceGenerator;
using torneTec.Common.Automation.ProductInformation.Internal;

namespace torneTec.Common.Automation
{
    #region torneTec-Namespace

    namespace ProductInformation
    {
        #region IViVersionInformation
        /// <summary>
        /// This interface provides access to the version information of a product.
        /// </summary>
        [ComVisible(true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("DispatchInterfaceGenerator.exe", "3.0.0.18")]
        [System.ComponentModel.DescriptionAttribute("This interface provides access to the version information of a product.")]
#if NETSTANDARD
        [System.Runtime.InteropServices.GuidAttribute("831E5516-273E-4124-AA27-FAA7A7F6AA19")]
        [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
#endif
        public interface IViVersionInformation
        {
            /// <summary>
            /// Gets the product's maintenance version number.
            /// </summary>
            [MethodOriginAttribute(typeof(IViVersionInformationInternal))]
            int Maintenance
            {
                [System.ComponentModel.DescriptionAttribute("Gets the product's maintenance version number.")]
                get;
            }

            /// <summary>
            /// Gets the product's major version number.
            /// </summary>
            [MethodOriginAttribute(typeof(IViVersionInformationInternal))]
            int Major
            {
                [System.ComponentModel.DescriptionAttribute("Gets the product's major version number.")]
                get;
            }

            /// <summary>
            /// Gets the product's minor version number.
            /// </summary>
            [MethodOriginAttribute(typeof(IViVersionInformationInternal))]
            int Minor
            {
                [System.ComponentModel.DescriptionAttribute("Gets the product's minor version number.")]
                get;
            }

            /// <summary>
            /// Gets the product's release designator.
            /// </summary>
            [MethodOriginAttribute(typeof(IViVersionInformationInternal))]
            string ReleaseName
            {
                [System.ComponentModel.DescriptionAttribute("Gets the name of the torneTec release of the product.")]
                get;
            }

            /// <summary>
            /// Gets the product's special build designator.
            /// </summary>
            [MethodOriginAttribute(typeof(IViVersionInformationInternal))]
            string SpecialBuild
            {
                [System.ComponentModel.DescriptionAttribute("Gets the product's special build information.")]
                get;
            }
        }
        #endregion
    }
    #endregion
}
