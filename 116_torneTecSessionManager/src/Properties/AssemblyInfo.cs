using System.Runtime.CompilerServices;

// The installation manager API sets Logging.Logger.UseBuiltInLogger, which is internal.
[assembly: InternalsVisibleTo("torneTec.InstallationManager.API")]
[assembly: InternalsVisibleTo("InstallationManager")]
