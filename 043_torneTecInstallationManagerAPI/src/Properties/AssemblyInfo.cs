using System.Runtime.CompilerServices;

// The console's commands use internal members of the API (InstallationManagerException's
// constructors, HardwareSystems).
[assembly: InternalsVisibleTo("InstallationManager.Console")]
[assembly: InternalsVisibleTo("Tests")]
