using System.Runtime.CompilerServices;

// InfoProvider, ApplicationSettings and the extension methods are internal and used by the
// installation manager API, the support manager and the installation manager.
[assembly: InternalsVisibleTo("torneTec.InstallationManager.API")]
[assembly: InternalsVisibleTo("torneTec.SupportManager")]
[assembly: InternalsVisibleTo("torneTec.InstallationManager.Core")]
[assembly: InternalsVisibleTo("InstallationManager.Core")]
[assembly: InternalsVisibleTo("torneTec.InstallationManager")]
[assembly: InternalsVisibleTo("Tests")]
