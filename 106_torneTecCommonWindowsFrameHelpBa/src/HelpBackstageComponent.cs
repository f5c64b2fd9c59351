/*
 * Frame component that adds a help backstage tab and a command to open it. SetSite must run first:
 * it stores the site, takes an optional logger and subscribes to CreateUserInterface. When the
 * frame builds its user interface, the handler registers the open command. Only if a help desk
 * service exists does it add a HelpBackstageWindow, built from the application's commands,
 * versions, logger and global settings. Executing the command activates the tab by the same
 * backstage id used when adding the window.
 */
using torneTec.Common.Configuration;
using torneTec.Common.FrameComponent;
using torneTec.Common.Help;
using torneTec.Common.ProductInformation;
using torneTec.Common.TraceLog;
using System;

namespace torneTec.Common.Windows.Frame.HelpBackstage
{
    /// <summary>
    /// Provides a help backstage as an alternative to the torneTec Help user interface elements of a complex tool user interface.
    /// </summary>
    public sealed class HelpBackstageComponent : IFrameComponent
    {
        /// <summary>
        /// Used as the logger name, as the settings section for all backstage options and as the
        /// prefix of the ids in Id.
        /// </summary>
        internal const string SettingsSection = "NXFrameHelpBackstage";

        private IFrameComponentSite site;
        private ILogger logger;

        void IFrameComponent.SetSite(IFrameComponentSite theSite)
        {
            site = theSite;
            // Logging is optional; without a logger factory every logger?.Error call below is
            // skipped.
            ILoggerFactory factory = theSite.Services.TryGetExport<ILoggerFactory>();
            if (factory != null)
            {
                logger = factory.GetLogger(SettingsSection);
            }

            site.CreateUserInterface += OnCreateUserInterface;
        }

        private void OnCreateUserInterface(object sender, CreateUserInterfaceEventArgs eventArgs)
        {
            IFrameCommand command = site.GetCommand(Id.Command.OpenHelpBackstage);
            command.Caption = Resources.OpenHelpBackstageCommandCaption;
            FrameCommandBinding binding = new FrameCommandBinding(command);
            binding.Executed += OnOpenHelpBackstageCommandExecuted;
            // The binding is added before the help desk check, so the command exists even when no
            // window is added.
            site.Commands.Add(binding);

            IHelpDesk helpDesk = site.Services.TryGetExport<IHelpDesk>();
            if (helpDesk == null)
            {
                logger?.Error("Cannot get IHelpDesk service");
                return;
            }

            IReadSettingsGlobal settings = site.Services.TryGetExport<IEnvironmentAccessor2>()?.ReadSettingsGlobal;
            if (settings == null)
            {
                logger?.Error("Cannot get IReadSettingsGlobal service");
            }

            eventArgs.AddRibbonBackstageWindow(
                Id.Backstage.Help,
                new HelpBackstageWindow(
                    site.Application.ApplicationCommands,
                    helpDesk,
                    site.Application.Services.ApplicationVersion,
                    site.Application.Services.ProductVersion,
                    logger,
                    settings));
        }

        private void OnOpenHelpBackstageCommandExecuted(object sender, EventArgs eventArgs)
        {
            site.Application.MainWindow.Ribbon.ActivateBackstageTab(Id.Backstage.Help);
        }
    }
}
