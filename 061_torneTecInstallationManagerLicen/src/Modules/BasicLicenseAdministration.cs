/*
 * Plugs basic license administration into a Prism application as a module. Prism calls
 * RegisterTypes first, which logs the CodeMeter runtime version, starts a silent refresh of
 * license containers and registers every licensing view model as a singleton. OnInitialized then
 * registers three views for navigation, ties each to its view model and places them in regions of
 * the main view. It also subscribes to CollectRestrictionsEvent, so that whenever the application
 * collects restrictions, a missing general write access right adds an entry explaining why license
 * administration is unavailable.
 */
using torneTec.InstallationManager.Events;
using torneTec.InstallationManager.Licensing.Models;
using torneTec.InstallationManager.Licensing.ViewModels;
using torneTec.InstallationManager.Licensing.Views;
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing;
using Prism.Events;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Mvvm;
using Prism.Regions;
using System;
using System.Collections.Generic;
using Constants = torneTec.SessionManager.Licensing.Constants;

namespace torneTec.InstallationManager.Licensing.Modules
{
    public class BasicLicenseAdministration : IModule
    {
        /// <summary>
        /// Prism creates the module through this parameterless constructor; all setup happens in
        /// RegisterTypes and OnInitialized.
        /// </summary>
        public BasicLicenseAdministration()
        {
        }

        /// <summary>
        /// Handler for CollectRestrictionsEvent that appends to the list the publisher passes in:
        /// it adds one item with a message and a remedy when PreconditionRequest reports no general
        /// write access right, and nothing otherwise.
        /// </summary>
        private void CollectRestrictionItems(IList<RestrictionItem> restrictionItems)
        {
            if (!PreconditionRequest.Instance.HasGeneralWriteAccessRight)
            {
                restrictionItems.Add(new RestrictionItem(
                    "Could not gain permission for license administration. The LicenseAdministration GUI is not available. No license administration is possible.",
                    "Only one program can get the permission at a time. Close that other running program. Then restart this program."));
            }
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", "RegisterTypes");
            // Logged at module start so the runtime version in use appears in the log next to any
            // later licensing entries.
            SessionManagerLogging.WriteInfoLogEntry(GetType(), String.Format("Current CodeMeter runtime version: '{0}'.",
                Constants.CodeMeterRuntimeVersion), "RegisterTypes");

            // Started before the view models are registered, passing the
            // NotifyOnlyForLocalLicenses setting from LicenseAlerts.
            LicenseContainers.Instance.RefreshSilent(LicenseAlerts.Instance.NotifyOnlyForLocalLicenses);

            // RegisterSingleton makes the container hand out one shared instance of each view
            // model, so every view and navigation that resolves it sees the same state.
            containerRegistry.RegisterSingleton<LicensingViewModel>();
            containerRegistry.RegisterSingleton<LicenseOverviewViewModel>();
            containerRegistry.RegisterSingleton<ContainersViewModel>();
            containerRegistry.RegisterSingleton<LicenseAdministrationViewModel>();

            // Each license operation is registered as a pair, a startup view model and a main view
            // model, both as singletons.
            containerRegistry.RegisterSingleton<LicenseActivationStartupViewModel>();
            containerRegistry.RegisterSingleton<LicenseActivationViewModel>();
            containerRegistry.RegisterSingleton<LicenseUpdateStartupViewModel>();
            containerRegistry.RegisterSingleton<LicenseUpdateViewModel>();
            containerRegistry.RegisterSingleton<LicenseDeactivationStartupViewModel>();
            containerRegistry.RegisterSingleton<LicenseDeactivationViewModel>();
            containerRegistry.RegisterSingleton<LicenseBorrowingStartupViewModel>();
            containerRegistry.RegisterSingleton<LicenseBorrowingViewModel>();
            containerRegistry.RegisterSingleton<ReturnBorrowedStartupViewModel>();
            containerRegistry.RegisterSingleton<ReturnBorrowedViewModel>();
            containerRegistry.RegisterSingleton<RenewBorrowedStartupViewModel>();
            containerRegistry.RegisterSingleton<RenewBorrowedViewModel>();
            containerRegistry.RegisterSingleton<TicketInfoStartupViewModel>();
            containerRegistry.RegisterSingleton<TicketInfoViewModel>();
            containerRegistry.RegisterSingleton<LicenseConfirmationStartupViewModel>();
            containerRegistry.RegisterSingleton<LicenseConfirmationViewModel>();
            containerRegistry.RegisterSingleton<LostUpdateFileStartupViewModel>();
            containerRegistry.RegisterSingleton<LostUpdateFileViewModel>();
            containerRegistry.RegisterSingleton<CreateContainerStartupViewModel>();
            containerRegistry.RegisterSingleton<CreateContainerViewModel>();
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "RegisterTypes");
        }

        /// <summary>
        /// Prism calls this after RegisterTypes, so the view models registered there can be
        /// resolved here. Any exception is logged and swallowed: the steps after the failing one
        /// stay undone, but the application keeps running.
        /// </summary>
        public void OnInitialized(IContainerProvider containerProvider)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", "OnInitialized");

                IRegionManager regionManager = containerProvider.Resolve<IRegionManager>();

                // Register LicensingView
                ContainerLocator.Current.RegisterForNavigation<LicensingView>("LicensingView");
                // Keys the view by its full type name, so the view model locator creates
                // LicensingViewModel for it instead of applying the naming convention.
                ViewModelLocationProvider.Register(typeof(LicensingView).ToString(), typeof(LicensingViewModel));
                // With view discovery, LicensingView is created and added whenever the main view's
                // region is created.
                regionManager.RegisterViewWithRegion("InstallationManager.MainView", typeof(LicensingView));

                // Register LicenseOverviewView
                ContainerLocator.Current.RegisterForNavigation<LicenseOverviewView>("LicenseOverviewView");
                ViewModelLocationProvider.Register(typeof(LicenseOverviewView).ToString(), typeof(LicenseOverviewViewModel));
                // This view and ContainersView are both added to the same Licensing region, which
                // is separate from the main view region used above.
                regionManager.RegisterViewWithRegion("InstallationManager.MainView.Licensing", typeof(LicenseOverviewView));

                // Register ContainersView
                ContainerLocator.Current.RegisterForNavigation<ContainersView>("ContainersView");
                ViewModelLocationProvider.Register(typeof(ContainersView).ToString(), typeof(ContainersViewModel));
                regionManager.RegisterViewWithRegion("InstallationManager.MainView.Licensing", typeof(ContainersView));

                // Register for restrictions
                IEventAggregator eventAggregator = containerProvider.Resolve<IEventAggregator>();
                // A missing aggregator or event is logged as an error and the subscription is
                // skipped, so CollectRestrictionItems then never adds its restriction.
                if (eventAggregator != null)
                {
                    var eventCollectRestrictions = eventAggregator.GetEvent<CollectRestrictionsEvent>();
                    if (eventCollectRestrictions != null)
                    {
                        // keepSubscriberReferenceAlive makes the event hold a strong reference to
                        // this module's handler, so the subscription is not lost to garbage
                        // collection when nothing else references the module.
                        eventCollectRestrictions.Subscribe(CollectRestrictionItems, keepSubscriberReferenceAlive: true);
                    }
                    else
                    {
                        SessionManagerLogging.WriteErrorLogEntry(GetType(), "Could not get a CollectRestrictionsEvent.", "OnInitialized");
                    }
                }
                else
                {
                    SessionManagerLogging.WriteErrorLogEntry(GetType(), "Could not get an IEventAggregator instance.", "OnInitialized");
                }

                SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "OnInitialized");
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, "OnInitialized");
            }
        }
    }
}
