using torneTec.InstallationManager.Licensing.Properties;
using torneTec.InstallationManager.Licensing.Views;
using Prism;
using Prism.Ioc;
using Prism.Mvvm;
using Prism.Regions;
using System;
using System.Collections.Generic;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
  /// <summary>
  /// License borrowing startup viewmodel.
  /// </summary>
  public class LicenseBorrowingStartupViewModel : LicenseAdministrationScenarioStartupViewModel, IConfirmNavigationRequest, INavigationAware, IActiveAware
  {
    /// <summary>
    /// Flag if this instance is the current navigation target.
    /// </summary>
    private bool isActive;

    /// <summary>
    /// Flag if define views are registered on this wizard startup view.
    /// </summary>
    private bool viewsRegistered;

    /// <summary>
    /// License borrowing viewmodel reference.
    /// </summary>
    private LicenseBorrowingViewModel licenseBorrowingViewModel;

    /// <summary>
    /// Initializes a new instance of the <see cref="LicenseBorrowingStartupViewModel"/> class.
    /// </summary>
    public LicenseBorrowingStartupViewModel()
    {
      // Registered as singletons, so every Resolve of these types returns the same instance.
      ContainerLocator.Current.RegisterSingleton<LicenseBorrowingViewModel>();

      ContainerLocator.Current.RegisterSingleton<LicenseBorrowingChooseLicensesView>();
      ContainerLocator.Current.RegisterSingleton<ChooseTargetContainerView>();
      ContainerLocator.Current.RegisterSingleton<LicenseBorrowingFinishView>();
    }

    /// <summary>
    /// Gets the display name of the license borrowing command.
    /// </summary>
    /// <value>The display name.</value>
    public override string DisplayName
    {
      get
      {
        return "Borrow Licenses";
      }
    }

    /// <summary>
    /// Gets the description of the what is shown on the view;
    /// </summary>
    /// <value>The description.</value>
    public override string Description
    {
      get
      {
        return Resources.LicenseBorrowingStartupViewModel_LongDescription;
      }
    }

    /// <summary>
    /// Gets the flag if this administration szenario is visible.
    /// </summary>
    /// <value>The visibility flag.</value>
    public override bool IsVisibleAdministrationSzenario
    {
      get { return true; }
    }

    /// <summary>
    /// The license borrowing viewmodel instance.
    /// </summary>
    public LicenseBorrowingViewModel LicenseBorrowingViewModel
    {
      get
      {
        // This is important for caching.
        if (licenseBorrowingViewModel == null)
        {
          // Cached once, and with the singleton registration every page after the start shares
          // this one instance.
          licenseBorrowingViewModel = ContainerLocator.Current.Resolve<LicenseBorrowingViewModel>();
        }

        return licenseBorrowingViewModel;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is active.
    /// </summary>
    /// <value><c>true</c> if this instance is active; otherwise, <c>false</c>.</value>
    public bool IsActive
    {
      get { return isActive; }
      set
      {
        isActive = value;
        // Views are registered with Prism only on the first activation, and later activations skip
        // registration.
        if (value && !viewsRegistered)
        {
          // First time registration of the view for this startup viewmodel.
          viewsRegistered = true;
          IRegionManager regionManager = ContainerLocator.Current.Resolve<IRegionManager>();

          ContainerLocator.Current.RegisterForNavigation<LicenseBorrowingChooseLicensesView>(nameof(LicenseBorrowingChooseLicensesView));
          ViewModelLocationProvider.Register(typeof(LicenseBorrowingChooseLicensesView).ToString(), typeof(LicenseBorrowingViewModel));
          regionManager.RegisterViewWithRegion("InstallationManager.MainView.Licensing.LicenseAdministration.WizardPane", typeof(LicenseBorrowingChooseLicensesView));

          ContainerLocator.Current.RegisterForNavigation<ChooseTargetContainerView>(nameof(ChooseTargetContainerView));
          ViewModelLocationProvider.Register(typeof(ChooseTargetContainerView).ToString(), typeof(LicenseActivationViewModel));
          regionManager.RegisterViewWithRegion("InstallationManager.MainView.Licensing.LicenseAdministration.WizardPane", typeof(ChooseTargetContainerView));

          ContainerLocator.Current.RegisterForNavigation<LicenseBorrowingFinishView>(nameof(LicenseBorrowingFinishView));
          ViewModelLocationProvider.Register(typeof(LicenseBorrowingFinishView).ToString(), typeof(LicenseBorrowingViewModel));
          regionManager.RegisterViewWithRegion("InstallationManager.MainView.Licensing.LicenseAdministration.WizardPane", typeof(LicenseBorrowingFinishView));
        }

        // Raised on every set, even when the value is unchanged.
        IsActiveChanged?.Invoke(this, EventArgs.Empty);
      }
    }

    /// <summary>
    /// Occurs when is active on viewmodel is being changed.
    /// </summary>
    public event EventHandler IsActiveChanged;

    /// <summary>
    /// Generates the supported states.
    /// </summary>
    /// <returns>The supported states.</returns>
    protected override List<string> GenerateSupportedStates()
    {
      // Index order is the wizard order: index 0 is the start view and the last entry is the
      // result view. Each name must match the name used in RegisterForNavigation.
      return new List<string> { nameof(LicenseBorrowingStartView), nameof(LicenseBorrowingChooseLicensesView), nameof(ChooseTargetContainerView), nameof(LicenseBorrowingFinishView) };
    }

    /// <summary>
    /// Gets the viewmodel for the given state.
    /// </summary>
    /// <param name="state">The state.</param>
    /// <returns>The viewmodel; null, if state is invalid.</returns>
    protected override object GetViewModel(int state)
    {
      // State 0 uses this startup viewmodel. Every later state, including out-of-range ones, uses
      // the shared borrowing viewmodel.
      if (state == 0)
      {
        return this;
      }

      return LicenseBorrowingViewModel;
    }

    /// <summary>
    /// Resets the license borrowing viewmodel and its underlying ones.
    /// </summary>
    protected internal sealed override void Reset()
    {
      // The base reset runs first and may raise ResetExecuted, which can navigate to the start
      // view before the borrowing viewmodel is cleared.
      base.Reset();

      LicenseBorrowingViewModel.Reset();
    }

    /// <summary>
    /// Implement to define whether this region target should be navigated to, or a new instance should be created instead.
    /// </summary>
    /// <param name="navigationContext">The navigation context.</param>
    /// <param name="continuationCallback">The callback used to indicate that navigation can occur.</param>
    public void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
    {
      // Never vetoes navigation, so leaving the wizard is not blocked.
      continuationCallback(true);
    }
  }
}
