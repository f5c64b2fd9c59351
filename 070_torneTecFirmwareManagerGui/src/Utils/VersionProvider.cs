/*
 * Reads version text and numbers of the running assembly. GetAssemblyVersion uses the assembly
 * identity version, while the other three methods read the file's version resource through
 * FileVersionInfo, so their results can differ from it.
 */
using System.Diagnostics;
using System.Reflection;

namespace torneTec.FirmwareManager.Gui.Utils
{
    public static class VersionProvider
    {
        /// <summary>
        /// Returns the version of the component which is stored in the assembly
        /// </summary>
        public static string GetAssemblyVersion()
        {
            var assembly = Assembly.GetExecutingAssembly();
            var major = assembly.GetName().Version.Major;
            var minor = assembly.GetName().Version.Minor;
            return $"{major}.{minor}";
        }

        internal static string GetAssemblyInformation()
        {
            // Version info.
            var assembly = Assembly.GetExecutingAssembly();
            // Product version parts are used for the information line, not the file version parts
            // read by the two methods below.
            var fileVersionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);
            object[] copyRightAttribute = assembly.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
            var copyright = copyRightAttribute.Length == 0 ? "" : ((AssemblyCopyrightAttribute) copyRightAttribute[0]).Copyright;
            return $"{assembly.GetName().Name}     Ver. {fileVersionInfo.ProductMajorPart}." +
                   $"{fileVersionInfo.ProductMinorPart}     {copyright}";
        }

        /// <summary>
        /// Get major version of assembly
        /// </summary>
        /// <returns>major version</returns>
        internal static int GetAssemblyMajorVersion()
        {
            var assembly = Assembly.GetExecutingAssembly();
            var fileVersionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);
            // File version, as opposed to the product version shown by GetAssemblyInformation.
            return fileVersionInfo.FileMajorPart;
        }

        /// <summary>
        /// Get minor version of assembly
        /// </summary>
        /// <returns>minor version</returns>
        internal static int GetAssemblyMinorVersion()
        {
            var assembly = Assembly.GetExecutingAssembly();
            var fileVersionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);
            return fileVersionInfo.FileMinorPart;
        }
    }
}
