/*
 * Loads a legacy helper assembly from the installation manager bin directory once, when the class
 * is first used, and exposes three environment objects and an XML verification method from it. The
 * static constructor creates everything through reflection by full type name, and the accessors
 * return those same shared instances on every call.
 */
using System.Reflection;
using torneTec.SessionManagerInterfaces.Services;

namespace torneTec.SessionManager.Services
{
    internal static class LegacyHelperAccess
    {
        /// <summary>
        /// Each is created once by the static constructor through a parameterless constructor, and
        /// is null if the type found does not implement the expected interface.
        /// </summary>
        private static readonly IEnvironmentInfo EnvironmentInfo;
        private static readonly IEnvironmentAccess32 EnvironmentAccess32;
        private static readonly IEnvironmentAccess64 EnvironmentAccess64;

        /// <summary>
        /// Cached here so that each VerifyXml call reuses it instead of looking the method up again
        /// by reflection.
        /// </summary>
        private static readonly MethodInfo MethodVerifyXml;


        /// <summary>
        /// An exception thrown here, for example when the assembly file cannot be loaded, surfaces
        /// as TypeInitializationException, and the class stays unusable for the rest of the
        /// application domain.
        /// </summary>
        static LegacyHelperAccess()
        {
            SessionManagerLogging.WriteInfoLogEntry(typeof(LegacyHelperAccess), "Start.", ".cctor");

            var legacyHelperPath = System.IO.Path.Combine(Constants.InstallationManagerBinDirectory,
                "SessionManager.LegacyHelper.Net48.dll");

            SessionManagerLogging.WriteInfoLogEntry(typeof(LegacyHelperAccess), $"Loading assembly {legacyHelperPath}.", ".cctor");
            var legacyHelperAssembly = Assembly.LoadFile(legacyHelperPath);

            EnvironmentInfo =
                System.Activator.CreateInstance(
                    legacyHelperAssembly.GetType("torneTec.SessionManager.LegacyHelper.Net48.EnvironmentInfo")) as
                    IEnvironmentInfo;
            EnvironmentAccess32 =
                System.Activator.CreateInstance(
                    legacyHelperAssembly.GetType("torneTec.SessionManager.LegacyHelper.Net48.EnvironmentAccess32")) as
                    IEnvironmentAccess32;
            EnvironmentAccess64 =
                System.Activator.CreateInstance(
                    legacyHelperAssembly.GetType("torneTec.SessionManager.LegacyHelper.Net48.EnvironmentAccess64")) as
                    IEnvironmentAccess64;

            MethodVerifyXml = legacyHelperAssembly.GetType("torneTec.SessionManager.LegacyHelper.Net48.MatlabCompatibilityOverridesManager")
                .GetMethod("VerifyXml", BindingFlags.Public | BindingFlags.Static);

            SessionManagerLogging.WriteInfoLogEntry(typeof(LegacyHelperAccess), "End.", ".cctor");
        }

        internal static IEnvironmentInfo GetEnvironmentInfo()
        {
            return EnvironmentInfo;
        }

        internal static IEnvironmentAccess32 GetEnvironmentAccess32()
        {
            return EnvironmentAccess32;
        }

        internal static IEnvironmentAccess64 GetEnvironmentAccess64()
        {
            return EnvironmentAccess64;
        }

        internal static bool VerifyXml(string xmlFileFullPath, string publicKey)
        {
            // The target is null because the method is static, and the boxed result is unboxed to
            // bool; an exception thrown inside VerifyXml reaches the caller wrapped in
            // TargetInvocationException.
            return (bool) MethodVerifyXml.Invoke(null, new object[] {xmlFileFullPath, publicKey});
        }
    }
}
