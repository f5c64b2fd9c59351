using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using torneTec.SessionManager;
using Prism.Commands;
using Prism.Ioc;
using Prism.Regions;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
  /// <summary>
  /// Base class for all license administration scenario viewmodels.
  /// </summary>
  public abstract class LicenseAdministrationScenarioViewModel : INavigationAware, INotifyPropertyChanged
  {
    /// <summary>
    /// Storage for related wizard viewmodel.
    /// </summary>
    private LicenseAdministrationScenarioStartupViewModel parentViewModel;

    /// <summary>
    /// Stoarge for failed property.
    /// </summary>
    private bool failed;

    /// <summary>
    /// Storage for finished property.
    /// </summary>
    private bool finished;

    /// <summary>
    /// Storage for the result property.
    /// </summary>
    private string result;

    /// <summary>
    /// Gets the display name finish (e.g. name of succeeded command).
    /// </summary>
    /// <value>The display name finish.</value>
    public abstract string DisplayNameFinish { get; }

    /// <summary>
    /// Resets the underlying LicenseAdministrationScenarioViewModel.
    /// </summary>
    protected internal abstract void Reset();

    /// <summary>
    /// Initializes a new instance of the <see cref="LicenseAdministrationScenarioViewModel"/> class.
    /// </summary>
    /// <param name="parentViewModel">The parent license administration scenario startup viewmodel.</param>
    protected LicenseAdministrationScenarioViewModel(LicenseAdministrationScenarioStartupViewModel parentViewModel)
    {
      // LicenseAdministrationViewModel uses this to find the scenario a page belongs to.
      this.parentViewModel = parentViewModel;
    }

    /// <summary>
    /// Gets the failed command enabling.
    /// </summary>
    /// <value><c>true</c> if failed command is enabled; otherwise, <c>false</c>.</value>
    public bool Failed
    {
      get { return this.failed; }
      protected set
      {
        // Notifications fire only on an actual change. DisplayNameFinish and Succeeded are raised
        // too so their bindings read them again.
        if (failed != value)
        {
          failed = value;
          OnPropertyChanged();
          OnPropertyChanged(nameof(DisplayNameFinish));
          OnPropertyChanged(nameof(Succeeded));
        }
      }
    }

    /// <summary>
    /// Gets the succeeded command enabling.
    /// </summary>
    /// <value><c>true</c> if succeeded command is enabled; otherwise, <c>false</c>.</value>
    public bool Succeeded
    {
      // Always the inverse of Failed, so it reads true before any run has failed.
      get { return !Failed; }
    }

    /// <summary>
    /// Gets the finished command enabling.
    /// </summary>
    /// <value><c>true</c> if finished command is enabled; otherwise, <c>false</c>.</value>
    public bool Finished
    {
      get { return this.finished; }
      protected set
      {
        // Raised on every set, even when the value is unchanged; Result behaves the same.
        this.finished = value;
        OnPropertyChanged();
      }
    }

    /// <summary>
    /// Gets the FinishCommand message text (e.g. the result of activation/deactivation).
    /// </summary>
    /// <value>The result.</value>
    public string Result
    {
      get => this.result;
      protected set
      {
        this.result = value;
        OnPropertyChanged();
      }
    }

    /// <summary>
    /// Gets the related wizard viewmodel.
    /// </summary>
    /// <value>The parent viewmodel.</value>
    internal LicenseAdministrationScenarioStartupViewModel ParentViewModel
    {
      get { return parentViewModel; }
    }

    /// <summary>
    /// Gets the current navigation journal entry entry.
    /// </summary>
    /// <value>The current navigation journal entry.</value>
    internal static IRegionNavigationJournalEntry CurrentNavigationJournalEntry
    {
      get
      {
        try
        {
          IRegionManager regionManager = ContainerLocator.Current.Resolve<IRegionManager>();
          // The region name must match the one NavigateTo in the startup viewmodel navigates in.
          IRegionNavigationJournalEntry journalEntry = regionManager.Regions["InstallationManager.MainView.Licensing.LicenseAdministration.WizardPane"].NavigationService.Journal.CurrentEntry;

          return journalEntry;
        }
        catch (Exception exception)
        {
          // Any failure, such as a missing region, is logged and yields null, so callers must
          // handle null.
          SessionManagerLogging.WriteExceptionLogEntry(typeof(LicenseAdministrationScenarioViewModel), true, exception, nameof(CurrentNavigationJournalEntry));
        }

        return null;
      }
    }

    /// <summary>
    /// Occurs when a property value changes.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Occurs when one of the derived classes navigates to a new view and raises a 
    /// <see cref="LicenseAdministrationScenarioStartupViewModel.NavigatedTo"/> event.
    /// </summary>
    internal static event EventHandler NavigatedTo;

    /// <summary>
    /// Called when the property changed.
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Implement to get navigation context on navigation events.
    /// </summary>
    /// <param name="navigationContext">The navigation context.</param>
    public virtual void OnNavigatedTo(NavigationContext navigationContext)
    {
      // LicenseAdministrationViewModel maps the sender to its ParentViewModel to select the
      // matching scenario, so overrides should keep calling this base method.
      NavigatedTo?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Determines whether the license administration scenario is the target of navigation.
    /// </summary>
    /// <param name="navigationContext">Provides navigation context.</param>
    /// <returns><c>true</c> if navigation is allowed.</returns>
    public bool IsNavigationTarget(NavigationContext navigationContext)
    {
      // Returning true makes Prism reuse the existing instance.
      return true;
    }

    /// <summary>
    /// Called when the license administration scenario is navigated from. 
    /// </summary>
    /// <param name="navigationContext">The navigation context.</param>
    public virtual void OnNavigatedFrom(NavigationContext navigationContext)
    {
      // Do nothing
    }
  }
}
