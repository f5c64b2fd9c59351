using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Data;
using torneTec.InstallationManager.Licensing.Misc;
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing;
using Prism.Events;
using Prism.Ioc;
using Prism.Regions;
using System.Collections.ObjectModel;
using torneTec.InstallationManager.Licensing.Views;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
  /// <summary>
  /// Viewmodel for the startup license administration view.
  /// </summary>
  public class LicenseAdministrationViewModel : INotifyPropertyChanged, INavigationAware
  {
    #region Fields
    /// <summary>
    /// View on the supported license administration scenarios.
    /// </summary>
    private readonly ListCollectionView administrationSzenarios;

    /// <summary>
    /// Private list of license administration scenarios.
    /// </summary>
    private readonly ObservableCollection<LicenseAdministrationScenarioStartupViewModel> innerCollection;

    /// <summary>
    /// Individual license administration scenario visibility.
    /// </summary>
    private static bool showAllLicenseAdministrationSzenarios = false;

    /// <summary>
    /// Currently selected license administration scenario view model.
    /// </summary>
    private static LicenseAdministrationScenarioStartupViewModel currentSzenario;
    #endregion

    #region Constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="LicenseAdministrationViewModel"/> class.
    /// </summary>
    /// <remarks>
    /// If you would like to add a new scenario, you have to create a viewmodel class that implements 
    /// <see cref="LicenseAdministrationScenarioViewModel"/>, that manages the execution of your scenario
    /// and integrate it into the MainView.xaml. Additionally you have to create a startup viewmodel
    /// class that inherites from <see cref="LicenseAdministrationScenarioStartupViewModel"/>, that
    /// controls the wizard navigation. Add this startup viewmodel to the <see cref="innerCollection"/>. 
    /// </remarks>
    public LicenseAdministrationViewModel()
    {
      try
      {
        this.innerCollection = new ObservableCollection<LicenseAdministrationScenarioStartupViewModel>();
        // The internet-access group is split around the borrowing group, and the add order is the
        // display order.
        if (ApplicationSettings.AllowInternetAccess)
        {
          LicenseActivationStartupViewModel licenseActivationStartupViewModel =
            ContainerLocator.Current.Resolve<LicenseActivationStartupViewModel>();
          this.innerCollection.Add(licenseActivationStartupViewModel);

          LicenseUpdateStartupViewModel licenseUpdateStartupViewModel =
            ContainerLocator.Current.Resolve<LicenseUpdateStartupViewModel>();
          this.innerCollection.Add(licenseUpdateStartupViewModel);

          LicenseDeactivationStartupViewModel licenseDeactivationStartupViewModel =
            ContainerLocator.Current.Resolve<LicenseDeactivationStartupViewModel>();
          this.innerCollection.Add(licenseDeactivationStartupViewModel);
        }

        if (ApplicationSettings.SupportBorrowing)
        {
          LicenseBorrowingStartupViewModel licenseBorrowingStartupViewModel = ContainerLocator.Current.Resolve<LicenseBorrowingStartupViewModel>();
          this.innerCollection.Add(licenseBorrowingStartupViewModel);

          ReturnBorrowedStartupViewModel returnBorrowedStartupViewModel = 
            ContainerLocator.Current.Resolve<ReturnBorrowedStartupViewModel>();
          this.innerCollection.Add(returnBorrowedStartupViewModel);

          RenewBorrowedStartupViewModel renewBorrowedStartupViewModel =
            ContainerLocator.Current.Resolve<RenewBorrowedStartupViewModel>();
          this.innerCollection.Add(renewBorrowedStartupViewModel);
        }

        // Uses the same flag as above, kept separate so these scenarios appear after the borrowing
        // ones.
        if (ApplicationSettings.AllowInternetAccess)
        {
          TicketInfoStartupViewModel ticketInfoStartupViewModel = ContainerLocator.Current.Resolve<TicketInfoStartupViewModel>();
          this.innerCollection.Add(ticketInfoStartupViewModel);

          LicenseConfirmationStartupViewModel licenseConfirmationStartupViewModel =
            ContainerLocator.Current.Resolve<LicenseConfirmationStartupViewModel>();
          this.innerCollection.Add(licenseConfirmationStartupViewModel);

          LostUpdateFileStartupViewModel lostUpdateFileStartupViewModel =
            ContainerLocator.Current.Resolve<LostUpdateFileStartupViewModel>();
          this.innerCollection.Add(lostUpdateFileStartupViewModel);

          CreateContainerStartupViewModel createContainerStartupViewModel =
            ContainerLocator.Current.Resolve<CreateContainerStartupViewModel>();
          this.innerCollection.Add(createContainerStartupViewModel);


        }

        // Create listcollectionview from complete supported license administration list.
        this.administrationSzenarios = new ListCollectionView(innerCollection);
        // Attached after the view is created, so the view's initial current item is not passed to
        // CurrentSzenario here.
        this.administrationSzenarios.CurrentChanged += ListCollectionViewOnCurrentChanged;

        // These are static events, so the handlers keep this instance referenced for as long as
        // the events hold them.
        LicenseSzenarioVisibilityChanged += OnLicenseSzenarioVisibilityChanged;

        // Page viewmodels and startup viewmodels raise different static events. Both go to one
        // handler that maps a page to its ParentViewModel.
        LicenseAdministrationScenarioViewModel.NavigatedTo += LicenseAdministrationScenarioViewModelOnNavigatedTo;
        LicenseAdministrationScenarioStartupViewModel.NavigatedTo += LicenseAdministrationScenarioViewModelOnNavigatedTo;
        // The handler filters by sender, since every scenario raises the same static event.
        LicenseAdministrationScenarioStartupViewModel.ResetExecuted += LicenseAdministrationScenarioStartupViewModelOnResetExecuted;
      }
      catch (Exception exception)
      {
        // Exceptions while building the list are logged and swallowed, so the instance is still
        // created.
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, ".ctor");
      }
    }
    #endregion

    #region Properties

    /// <summary>
    /// Gets the title of the license administration view.
    /// </summary>
    /// <value>The title.</value>
    public string Title
    {
      get
      {
        return "License Administration";
      }
    }

    /// <summary>
    /// Gets the tabitem header visibility in the parent window.
    /// </summary>
    /// <value>The tabitem header visibility.</value>
    public Visibility CustomTabItemHeaderVisibility
    {
      get { return Visibility.Visible; }
    }

    /// <summary>
    /// Gets the tabitem header visibility for integrated views.
    /// </summary>
    /// <value>The tabitem header visibility.</value>
    public Visibility DefaultTabItemHeaderVisibility
    {
      get { return Visibility.Collapsed; }
    }

    /// <summary>
    /// The administration scenario list depending on which are visible.
    /// </summary>
    public ListCollectionView AdministrationSzenarios
    {
      get
      {
        return this.administrationSzenarios;
      }
    }

    /// <summary>
    /// Gets the current license administration scenario.
    /// </summary>
    /// <value>The current license administration scenario.</value>
    public LicenseAdministrationScenarioStartupViewModel CurrentSzenario
    {
      get
      {
        return currentSzenario;
      }
      private set
      {
        // Changing the selection navigates the newly selected scenario to its own remembered
        // state, so the user resumes where that scenario was left.
        if (!ReferenceEquals(currentSzenario, value))
        {
          currentSzenario = value;
          OnPropertyChanged();
          currentSzenario.NavigateToCurrentState();
        }
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether all license administration szenarios are shown.
    /// </summary>
    public static bool ShowAllLicenseAdministrationSzenarios
    {
      get { return showAllLicenseAdministrationSzenarios; }
      set
      {
        showAllLicenseAdministrationSzenarios = value;
        // Each startup viewmodel re-raises IsVisibleAdministrationSzenario, and this viewmodel
        // moves the selection to position 0.
        LicenseSzenarioVisibilityChanged?.Invoke(typeof(LicenseAdministrationScenarioViewModel), EventArgs.Empty);
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [show all license administrations].
    /// </summary>
    public bool ShowAllLicenseAdministrations
    {
      get
      {
        return ShowAllLicenseAdministrationSzenarios;
      }

      set
      {
        // The static setter raises the visibility event before this instance's PropertyChanged.
        ShowAllLicenseAdministrationSzenarios = value;
        OnPropertyChanged();
      }
    }
    #endregion

    #region Events

    /// <summary>
    /// Occurs when a property value changes.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Occurs when license administration scenario visibility changed.
    /// </summary>
    internal static event EventHandler LicenseSzenarioVisibilityChanged;
    #endregion

    #region Methods

    /// <summary>
    /// Licenses the administration szenario view models reset executed.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="eventArgs">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void LicenseAdministrationScenarioStartupViewModelOnResetExecuted(object sender, EventArgs eventArgs)
    {
      // Only a reset of the selected scenario navigates again; resets of other scenarios change
      // their state without navigating.
      if (ReferenceEquals(sender, CurrentSzenario))
      {
        CurrentSzenario.NavigateToCurrentState();
      }
    }

    /// <summary>
    /// Licenses the administration szenario view model is navigated to.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="eventArgs">The <see cref="EventArgs"/> instance containing the event data.</param>
    /// <remarks>
    /// Used to change the current item in the <see cref="administrationSzenarios"/> depending on the selection of a current license administration view.
    /// </remarks>
    private void LicenseAdministrationScenarioViewModelOnNavigatedTo(object sender, EventArgs eventArgs)
    {
      try
      {
        // The sender is either a startup viewmodel or a page viewmodel, and a page is mapped to
        // its parent.
        LicenseAdministrationScenarioStartupViewModel wizardViewModel = sender as LicenseAdministrationScenarioStartupViewModel;
        if (wizardViewModel == null)
        {
          LicenseAdministrationScenarioViewModel licenseAdministrationScenarioViewModel = sender as LicenseAdministrationScenarioViewModel;
          if (licenseAdministrationScenarioViewModel != null)
          {
            wizardViewModel = licenseAdministrationScenarioViewModel.ParentViewModel;
          }
        }

        // Skipped for the current scenario, since selecting it again would change nothing in the
        // list.
        if (wizardViewModel != null && !ReferenceEquals(wizardViewModel, CurrentSzenario))
        {
          // Showing all scenarios also raises the visibility event, which moves the selection to
          // position 0. MoveCurrentTo below then replaces that selection with the target, so the
          // order of these two steps matters.
          if (wizardViewModel.IsVisibleAdministrationSzenario == false)
          {
            // Enable all license administration szenarios for viewing.
            ShowAllLicenseAdministrations = true;
          }

          this.administrationSzenarios.MoveCurrentTo(wizardViewModel);
        }
      }
      catch (Exception exception)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(LicenseAdministrationScenarioViewModelOnNavigatedTo));
      }
    }

    /// <summary>
    /// Called when current item changed on <see cref="administrationSzenarios"/>.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="eventArgs">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void ListCollectionViewOnCurrentChanged(object sender, EventArgs eventArgs)
    {
      try
      {
        ICollectionView lcv = sender as ICollectionView;
        if (lcv != null)
        {
          // A current item that is missing or is not a scenario yields null.
          CurrentSzenario = lcv.CurrentItem as LicenseAdministrationScenarioStartupViewModel;
        }
      }
      catch (Exception exception)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(ListCollectionViewOnCurrentChanged));
      }
    }

    /// <summary>
    /// Called when license administration scenario visibility changed.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="eventArgs">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void OnLicenseSzenarioVisibilityChanged(object sender, EventArgs eventArgs)
    {
      // Move current item of collection to the first position, so it is visible for the user.
      AdministrationSzenarios.MoveCurrentToPosition(0);
    }

    /// <summary>
    /// Called when a property changes.
    /// </summary>
    /// <param name="propertyName">The property name.</param>
    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Gets the current license administration szenario.
    /// </summary>
    /// <returns>The current license administration szenario.</returns>
    internal static LicenseAdministrationScenarioStartupViewModel GetCurrentLicenseAdministrationSzenario()
    {
      // Reads the static field, so it returns the selection shared by all instances.
      return currentSzenario;
    }

    /// <summary>
    /// Determines whether the license administration startup viewmodel is the target of navigation.
    /// </summary>
    /// <param name="navigationContext">Provides navigation context.</param>
    /// <returns><c>true</c> if navigation is allowed.</returns>
    public bool IsNavigationTarget(NavigationContext navigationContext)
    {
      return true;
    }

    /// <summary>
    /// Called when the license administration startup viewmodel is navigated to.
    /// </summary>
    /// <param name="navigationContext">Provides navigation context.</param>
    public void OnNavigatedTo(NavigationContext navigationContext)
    {
      try
      {
        // If the parameter is missing or is not a string, nothing happens.
        string targetView = navigationContext.Parameters["TargetView"] as string;
        if (targetView != null)
        {
          foreach (LicenseAdministrationScenarioStartupViewModel licenseAdministrationSzenarioStartupViewModel in innerCollection)
          {
            foreach (string state in licenseAdministrationSzenarioStartupViewModel.States)
            {
              if (targetView == state)
              {
                // Any scenario whose states contain the target name is sent to its first state,
                // not to the matched state. The break leaves only the inner loop, so several
                // matching scenarios are all navigated.
                licenseAdministrationSzenarioStartupViewModel.NavigateTo(0);
                break;
              }
            }
          }
        }
      }
      catch (Exception exception)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(OnNavigatedTo));
      }
    }

    /// <summary>
    /// Called when the license administration startup viewmodel is navigated from.
    /// </summary>
    /// <param name="navigationContext">Provides navigation context.</param>
    public void OnNavigatedFrom(NavigationContext navigationContext)
    {
      //Do nothing
    }
    #endregion
  }
}
