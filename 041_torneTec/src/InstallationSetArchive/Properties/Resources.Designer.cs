using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

namespace torneTec.InstallationSetArchive.Properties
{
  [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
  [DebuggerNonUserCode]
  internal class Resources
  {
    private static ResourceManager resourceMan;
    private static CultureInfo resourceCulture;

    internal Resources()
    {
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal static ResourceManager ResourceManager
    {
      get
      {
        if (InstallationSetArchive.Properties.Resources.resourceMan == null)
          InstallationSetArchive.Properties.Resources.resourceMan = new ResourceManager("torneTec.InstallationSetArchive.Properties.Resources", typeof (InstallationSetArchive.Properties.Resources).Assembly);
        return InstallationSetArchive.Properties.Resources.resourceMan;
      }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal static CultureInfo Culture
    {
      get => InstallationSetArchive.Properties.Resources.resourceCulture;
      set => InstallationSetArchive.Properties.Resources.resourceCulture = value;
    }

    internal static string AllDecrypted => InstallationSetArchive.Properties.Resources.ResourceManager.GetString(nameof (AllDecrypted), InstallationSetArchive.Properties.Resources.resourceCulture);

    internal static string ArgumentNullException_ArchiveFileHandle => InstallationSetArchive.Properties.Resources.ResourceManager.GetString(nameof (ArgumentNullException_ArchiveFileHandle), InstallationSetArchive.Properties.Resources.resourceCulture);

    internal static string Exception_AnotherProcessUsesMutex => InstallationSetArchive.Properties.Resources.ResourceManager.GetString(nameof (Exception_AnotherProcessUsesMutex), InstallationSetArchive.Properties.Resources.resourceCulture);

    internal static string Exception_ExtractedNotEqualExpected => InstallationSetArchive.Properties.Resources.ResourceManager.GetString(nameof (Exception_ExtractedNotEqualExpected), InstallationSetArchive.Properties.Resources.resourceCulture);

    internal static string Exception_InternalInstanceFailure => InstallationSetArchive.Properties.Resources.ResourceManager.GetString(nameof (Exception_InternalInstanceFailure), InstallationSetArchive.Properties.Resources.resourceCulture);

    internal static string Exception_NoExtractedDateTimeExceptionDefaultMessage => InstallationSetArchive.Properties.Resources.ResourceManager.GetString(nameof (Exception_NoExtractedDateTimeExceptionDefaultMessage), InstallationSetArchive.Properties.Resources.resourceCulture);

    internal static string Exception_NoExtractedFilesExceptionDefaultMessage => InstallationSetArchive.Properties.Resources.ResourceManager.GetString(nameof (Exception_NoExtractedFilesExceptionDefaultMessage), InstallationSetArchive.Properties.Resources.resourceCulture);

    internal static string Exception_NoExtractedVersionExceptionDefaultMessage => InstallationSetArchive.Properties.Resources.ResourceManager.GetString(nameof (Exception_NoExtractedVersionExceptionDefaultMessage), InstallationSetArchive.Properties.Resources.resourceCulture);

    internal static string ExtractionUpToDate => InstallationSetArchive.Properties.Resources.ResourceManager.GetString(nameof (ExtractionUpToDate), InstallationSetArchive.Properties.Resources.resourceCulture);

    internal static string ExtractionUpToDateCollection => InstallationSetArchive.Properties.Resources.ResourceManager.GetString(nameof (ExtractionUpToDateCollection), InstallationSetArchive.Properties.Resources.resourceCulture);

    internal static string GeneralExceptionDisplayMessage => InstallationSetArchive.Properties.Resources.ResourceManager.GetString(nameof (GeneralExceptionDisplayMessage), InstallationSetArchive.Properties.Resources.resourceCulture);

    internal static string InvalidDataException_ArchiveNotInInstSetInst => InstallationSetArchive.Properties.Resources.ResourceManager.GetString(nameof (InvalidDataException_ArchiveNotInInstSetInst), InstallationSetArchive.Properties.Resources.resourceCulture);

    internal static string IOExceptions_PreDeleteFails => InstallationSetArchive.Properties.Resources.ResourceManager.GetString(nameof (IOExceptions_PreDeleteFails), InstallationSetArchive.Properties.Resources.resourceCulture);

    internal static string NoArchiveSelectedToExtract => InstallationSetArchive.Properties.Resources.ResourceManager.GetString(nameof (NoArchiveSelectedToExtract), InstallationSetArchive.Properties.Resources.resourceCulture);

    internal static string NothingDecryptedLicense => InstallationSetArchive.Properties.Resources.ResourceManager.GetString(nameof (NothingDecryptedLicense), InstallationSetArchive.Properties.Resources.resourceCulture);

    internal static string NothingDecryptedLicenseCollection => InstallationSetArchive.Properties.Resources.ResourceManager.GetString(nameof (NothingDecryptedLicenseCollection), InstallationSetArchive.Properties.Resources.resourceCulture);

    internal static string NullReferenceException_ArchiveInstance => InstallationSetArchive.Properties.Resources.ResourceManager.GetString(nameof (NullReferenceException_ArchiveInstance), InstallationSetArchive.Properties.Resources.resourceCulture);

    internal static string NullReferenceException_ArchivesInstance => InstallationSetArchive.Properties.Resources.ResourceManager.GetString(nameof (NullReferenceException_ArchivesInstance), InstallationSetArchive.Properties.Resources.resourceCulture);

    internal static string NullReferenceException_InstallationSetNull => InstallationSetArchive.Properties.Resources.ResourceManager.GetString(nameof (NullReferenceException_InstallationSetNull), InstallationSetArchive.Properties.Resources.resourceCulture);

    internal static string NullReferenceException_LocalArchivesInstance => InstallationSetArchive.Properties.Resources.ResourceManager.GetString(nameof (NullReferenceException_LocalArchivesInstance), InstallationSetArchive.Properties.Resources.resourceCulture);

    internal static string NullReferenceException_LoggerNull => InstallationSetArchive.Properties.Resources.ResourceManager.GetString(nameof (NullReferenceException_LoggerNull), InstallationSetArchive.Properties.Resources.resourceCulture);

    internal static string OutOfMemoryException_DiskSpace => InstallationSetArchive.Properties.Resources.ResourceManager.GetString(nameof (OutOfMemoryException_DiskSpace), InstallationSetArchive.Properties.Resources.resourceCulture);

    internal static string UnspecifiedResultState => InstallationSetArchive.Properties.Resources.ResourceManager.GetString(nameof (UnspecifiedResultState), InstallationSetArchive.Properties.Resources.resourceCulture);

    internal static string TeldevelException_Accessing => InstallationSetArchive.Properties.Resources.ResourceManager.GetString(nameof (TeldevelException_Accessing), InstallationSetArchive.Properties.Resources.resourceCulture);

    internal static string TeldevelException_ReturnedUnexpectedError => InstallationSetArchive.Properties.Resources.ResourceManager.GetString(nameof (TeldevelException_ReturnedUnexpectedError), InstallationSetArchive.Properties.Resources.resourceCulture);
  }
}
