using System;
using System.Text;
using torneTec.InstallationSetArchive.Exceptions;
using torneTec.InstallationSetArchive.Properties;

namespace torneTec.InstallationSetArchive
{
    /// <summary>
    /// Unpacks a packed file (a legacy extraction log) into memory through the native library
    /// and gives its single file's text.
    /// </summary>
    internal sealed class FileHandleManager : IFileHandleManager
    {
        private readonly ITeldevelWrapper wrapper = TeldevelWrapper.Factor();

        private FileHandleManager()
        {
        }

        internal static IFileHandleManager FactorHandle() => new FileHandleManager();

        /// <summary>The UTF-8 text of the first file in the packed file; throws when the library fails.</summary>
        public string PerformFromFile(string filePath)
        {
            int result = wrapper.ExtractFilesRam(filePath, out byte[] buffer, out string error);
            if (result < 0 || buffer == null || !string.IsNullOrEmpty(error))
            {
                throw new DSDecryptAPIException(new TeldevelException(string.Format(Resources.TeldevelException_ReturnedUnexpectedError, result, error)));
            }

            // Records: "<path>\t<size>\n" followed by the bytes of the file.
            int lineEnd = Array.IndexOf(buffer, (byte)'\n', 0, result);
            if (lineEnd < 0)
            {
                return string.Empty;
            }
            string header = Encoding.UTF8.GetString(buffer, 0, lineEnd);
            int size = int.Parse(header.Substring(header.LastIndexOf('\t') + 1));
            return Encoding.UTF8.GetString(buffer, lineEnd + 1, size).TrimStart('\uFEFF');
        }

        public void Dispose() => wrapper.Dispose();
    }
}
