// Strongly-typed resource class for Resources.resx beside it (both written from the names the
// code of this assembly looks up; the original resource file was not part of the sources).
namespace torneTec.SetupGen.DeploymentToolSet.Core.Data.Properties {
    using System;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("torneTec.SetupGen.DeploymentToolSet.Core.Data.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Dvd folder required.
        /// </summary>
        internal static string DvdFolderRequired {
            get {
                return ResourceManager.GetString("DvdFolderRequired", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Dvd id is required.
        /// </summary>
        internal static string DvdIDIsRequired {
            get {
                return ResourceManager.GetString("DvdIDIsRequired", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Dvd root path required.
        /// </summary>
        internal static string DvdRootPathRequired {
            get {
                return ResourceManager.GetString("DvdRootPathRequired", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Eula name required.
        /// </summary>
        internal static string EulaNameRequired {
            get {
                return ResourceManager.GetString("EulaNameRequired", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Eula souce info required.
        /// </summary>
        internal static string EulaSouceInfoRequired {
            get {
                return ResourceManager.GetString("EulaSouceInfoRequired", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Global target directory required.
        /// </summary>
        internal static string GlobalTargetDirectoryRequired {
            get {
                return ResourceManager.GetString("GlobalTargetDirectoryRequired", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Product name required.
        /// </summary>
        internal static string ProductNameRequired {
            get {
                return ResourceManager.GetString("ProductNameRequired", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Property required: {0}.
        /// </summary>
        internal static string PropertyRequired {
            get {
                return ResourceManager.GetString("PropertyRequired", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Require valid guid: {0}.
        /// </summary>
        internal static string RequireValidGuid {
            get {
                return ResourceManager.GetString("RequireValidGuid", resourceCulture);
            }
        }
    }
}
