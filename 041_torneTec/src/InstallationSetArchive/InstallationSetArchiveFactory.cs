using System;
using System.Linq;
using torneTec.InstallationSetArchive.Exceptions;
using torneTec.InstallationSetArchive.Properties;
using torneTec.SessionManager.Interfaces;

namespace torneTec.InstallationSetArchive
{
    /// <summary>
    /// Gives the encrypted archives of an installation set: one <see cref="IArchive"/> per
    /// encrypted archive of its products, with the state its extraction log tells. A set without
    /// encrypted archives gets the empty stand-in. The result also implements
    /// <see cref="IInstallationSetArchivesAdvanced"/>.
    /// </summary>
    public static class InstallationSetArchiveFactory
    {
        public static IInstallationSetArchives Create(IInstallationSet installationSet)
        {
            if (installationSet == null)
            {
                throw new DSDecryptAPIException(new NullReferenceException(Resources.NullReferenceException_InstallationSetNull));
            }
            if (!installationSet.HasEncryptedArchives())
            {
                return InstallationSetArchivesDummy.Factor(installationSet);
            }

            IInstallationSetArchivesInternal archives = InstallationSetArchives.Factor(installationSet);
            foreach (IProduct product in installationSet.Products.Where(p => p.EncryptedArchives != null))
            {
                foreach (IEncryptedArchive encryptedArchive in product.EncryptedArchives)
                {
                    IArchiveInternal archive = Archive.Factor(product.UniqueName, archives);
                    archive.ArchiveFullFilePath = encryptedArchive.SourcePath;
                    archive.FullTargetDir = encryptedArchive.TargetFolderPath;
                    Helper.ReadExtractionStateFromFile(archive);
                    archives.AddArchive(archive);
                }
            }
            return archives;
        }
    }
}
