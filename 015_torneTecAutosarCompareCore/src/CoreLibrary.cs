/*
 * Holds the process-wide services that the core code reads through internal static properties,
 * which only its three init methods assign. Init0 must run first: it classifies the instance from
 * the command line and loads the feature role, which LicenseCheck reads again later. Init copies
 * services from the provider and the application and then starts the license check. Init2 supplies
 * the undo manager separately. Providers created lazily through CoreServices copy these values
 * when they are first built, so the matching init must come before their first use.
 */
using torneTec.AutosarCompare.Core.Environment;
using torneTec.AutosarCompare.Core.Messages;
using torneTec.Common.Configuration;
using torneTec.Common.FeatureManager;
using torneTec.Common.FrameComponent;
using torneTec.Common.Help;
using torneTec.Common.ProgressWindow;
using torneTec.Common.TraceLog;
using torneTec.Common.UndoService;
using System;
using System.Xml.Serialization;

namespace torneTec.AutosarCompare.Core;

public static class CoreLibrary
{
    internal static bool IsInteractiveInstance
    {
        get;
        private set;
    }

    internal static bool IsConsoleHost
    {
        get;
        private set;
    }

    internal static string FeatureRole
    {
        get;
        private set;
    }

    internal static IReadSettings ReadSettings
    {
        get;
        private set;
    }

    internal static IWriteSettings WriteSettings
    {
        get;
        private set;
    }

    internal static IEnvironmentAccessor2 EnvironmentAccessor
    {
        get;
        private set;
    }

    internal static ILoggerFactory LoggerFactory
    {
        get;
        private set;
    }

    internal static IHelpDesk HelpDesk
    {
        get;
        private set;
    }

    internal static IProgressWindowService ProgressWindowService
    {
        get;
        private set;
    }

    internal static IUndoManager UndoManager
    {
        get;
        private set;
    }

    internal static IApplication Application
    {
        get;
        private set;
    }

    internal static IMainWindow MainWindow
    {
        get;
        private set;
    }

    public static void Init0(IDSFeatureManager featureManager)
    {
        IsInteractiveInstance = InstanceKind.IsInteractiveInstance();
        IsConsoleHost = InstanceKind.IsConsoleHost();
        // "Default" for an interactive instance, "CLI" when the command line carries a
        // non-interactive marker.
        FeatureRole = IsInteractiveInstance ? "Default" : "CLI";
        featureManager.ReadRole(FeatureRole);
    }

    public static void Init(IServiceProvider serviceProvider, IApplication application)
    {
        IEnvironmentAccessor2 environmentAccessor = serviceProvider.GetService<IEnvironmentAccessor2>();
        ReadSettings = environmentAccessor.ReadSettings;
        WriteSettings = environmentAccessor.WriteSettings;
        EnvironmentAccessor = environmentAccessor;
        LoggerFactory = serviceProvider.GetService<ILoggerFactory>();
        HelpDesk = serviceProvider.GetService<IHelpDesk>();
        ProgressWindowService = serviceProvider.GetService<IProgressWindowService>();
        Application = application;
        MainWindow = application.MainWindow;
        // MainWindow and the feature role are already set here, so the license check may display a
        // message, and ExitProvider lets a non-interactive failure end the process.
        LicenseCheck.Init(serviceProvider.GetService<IDSFeatureManager>(), new ExitProvider());
    }

    public static void Init2(IServiceProvider serviceProvider)
    {
        UndoManager = serviceProvider.GetService<IUndoManager>();
    }
}
