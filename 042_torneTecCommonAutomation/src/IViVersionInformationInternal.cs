using System.Runtime.InteropServices;

using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.Common.Automation
{
    #region torneTec-Namespace

    namespace ProductInformation.Internal
    {
        #region IViVersionInformation (Internal)
        /// <summary>
        /// This interface provides access to the version information of a product.
        /// </summary>
        [ComVisible(false)]
        [InterfaceDeclarationAttribute("torneTec.Common.Automation.ProductInformation", "IViVersionInformation", ComInterfaceType.InterfaceIsDual)]
        [System.ComponentModel.DescriptionAttribute("This interface provides access to the version information of a product.")]
        public interface IViVersionInformationInternal
        {
            /// <summary>
            /// Gets the product's maintenance version number.
            /// </summary>
            int Maintenance
            {
                // This interface is not COM-visible; IViVersionInformation is generated from it.
                // Maintenance sits first here and on the public twin.
                [System.ComponentModel.DescriptionAttribute("Gets the product's maintenance version number.")]
                get;
            }

            /// <summary>
            /// Gets the product's major version number.
            /// </summary>
            int Major
            {
                // The numbers are exposed as separate ints rather than as one version string.
                [System.ComponentModel.DescriptionAttribute("Gets the product's major version number.")]
                get;
            }

            /// <summary>
            /// Gets the product's minor version number.
            /// </summary>
            int Minor
            {
                // Major, Minor and Maintenance together make up the numeric version. ReleaseName
                // and SpecialBuild are strings that sit apart from these numbers.
                [System.ComponentModel.DescriptionAttribute("Gets the product's minor version number.")]
                get;
            }

            /// <summary>
            /// Gets the product's release designator.
            /// </summary>
            string ReleaseName
            {
                // The summary says designator while the description says name. Callers get a
                // string either way, and the description is the text copied to the public twin.
                [System.ComponentModel.DescriptionAttribute("Gets the name of the torneTec release of the product.")]
                get;
            }

            /// <summary>
            /// Gets the product's special build designator.
            /// </summary>
            string SpecialBuild
            {
                // The description says information while the summary says designator. Only the
                // description text is carried onto the public twin's getter.
                [System.ComponentModel.DescriptionAttribute("Gets the product's special build information.")]
                get;
            }
        }

        #endregion
    }
    #endregion
}
