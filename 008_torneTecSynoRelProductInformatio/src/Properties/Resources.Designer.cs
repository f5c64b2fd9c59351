// Strongly-typed resource class for Resources.resx beside it (both written from the names the
// code of this assembly looks up; the original resource file was not part of the sources).
namespace torneTec.SynoRel.ProductInformationProvider.Properties {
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
                    resourceMan = new global::System.Resources.ResourceManager("torneTec.SynoRel.ProductInformationProvider.Properties.Resources", typeof(Resources).Assembly);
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
        ///   Looks up a localized string similar to No installation set found in the root directory {0}..
        /// </summary>
        internal static string noInstallationSetInRootDirectoryFound {
            get {
                return ResourceManager.GetString("noInstallationSetInRootDirectoryFound", resourceCulture);
            }
        }
    }
}
