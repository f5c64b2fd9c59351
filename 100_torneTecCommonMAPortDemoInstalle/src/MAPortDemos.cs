/*
 * Enums choosing which demo Installer handles and whether its configuration file is written.
 */
namespace torneTec.Common.MAPortDemo.Installer;

public enum MAPortDemoInstallerOptions {InstallAllFiles, DoNotInstallConfigurationFiles};
public enum MAPortDemos {Demo201, Demo210, Demo220, LegacyDemo220};
