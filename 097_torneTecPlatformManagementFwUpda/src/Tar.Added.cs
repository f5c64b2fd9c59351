using System.IO;
using System.IO.Compression;
using ICSharpCode.SharpZipLib.Tar;

// Part of the update engine, missing from the sources; written from its callers: extracts a
// firmware archive that is no zip file as a gzip-compressed tar file, with the served SharpZipLib.
namespace torneTec.PlatformManagement.FwUpdateManager
{
    internal static class Tar
    {
        /// <summary>
        /// Extracts the tar.gz archive into the destination folder. The callers tell whether the
        /// platform is no SCALEXIO and whether the archive is the firmware container FW.zip; both
        /// archives are extracted whole.
        /// </summary>
        public static void ExtractTarGz(string archiveFile, string destinationFolder, bool isNotScalexio, bool firmwareContainer)
        {
            Directory.CreateDirectory(destinationFolder);
            using (FileStream file = File.OpenRead(archiveFile))
            using (GZipStream gzip = new GZipStream(file, CompressionMode.Decompress))
            using (TarArchive tar = TarArchive.CreateInputTarArchive(gzip, System.Text.Encoding.UTF8))
            {
                tar.ExtractContents(destinationFolder);
            }
        }
    }
}
