using System.Runtime.CompilerServices;

// The installation manager's assemblies use the licensing types (CmContainer, CmLicenseEntry,
// CmTicket, ...), which are internal.
[assembly: InternalsVisibleTo("torneTec.InstallationManager.API")]
[assembly: InternalsVisibleTo("torneTec.InstallationManager.Licensing")]
[assembly: InternalsVisibleTo("InstallationManager.Licensing")]
[assembly: InternalsVisibleTo("torneTec.InstallationManager")]
[assembly: InternalsVisibleTo("torneTec.InstallationManager.Core")]
[assembly: InternalsVisibleTo("InstallationManager")]
[assembly: InternalsVisibleTo("InstallationManager.Console")]
[assembly: InternalsVisibleTo("Tests")]
[assembly: InternalsVisibleTo("torneTec.SupportManager")]
