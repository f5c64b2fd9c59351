// Strongly-typed resource class for Resources.resx beside it (both written from the names the
// code of this assembly looks up; the original resource file was not part of the sources).
namespace torneTec.SetupGen.DeploymentToolSet.Validation.Properties {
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
                    resourceMan = new global::System.Resources.ResourceManager("torneTec.SetupGen.DeploymentToolSet.Validation.Properties.Resources", typeof(Resources).Assembly);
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
        ///   Looks up a localized string similar to Dvd info missing: {0}.
        /// </summary>
        internal static string DvdInfoMissing {
            get {
                return ResourceManager.GetString("DvdInfoMissing", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Eula must be accepted: {0}, {1}, {2}, {3}.
        /// </summary>
        internal static string EulaMustBeAccepted {
            get {
                return ResourceManager.GetString("EulaMustBeAccepted", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid chars in path: {0}.
        /// </summary>
        internal static string InvalidCharsInPath {
            get {
                return ResourceManager.GetString("InvalidCharsInPath", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invalid path length.
        /// </summary>
        internal static string InvalidPathLength {
            get {
                return ResourceManager.GetString("InvalidPathLength", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Path cannot be empty.
        /// </summary>
        internal static string PathCannotBeEmpty {
            get {
                return ResourceManager.GetString("PathCannotBeEmpty", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Path does not exist: {0}.
        /// </summary>
        internal static string PathDoesNotExist {
            get {
                return ResourceManager.GetString("PathDoesNotExist", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Source path should not contain: {0}, {1}.
        /// </summary>
        internal static string SourcePathShouldNotContain {
            get {
                return ResourceManager.GetString("SourcePathShouldNotContain", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Target dir cannot be network drive: {0}.
        /// </summary>
        internal static string TargetDirCannotBeNetworkDrive {
            get {
                return ResourceManager.GetString("TargetDirCannotBeNetworkDrive", resourceCulture);
            }
        }
    }
}
