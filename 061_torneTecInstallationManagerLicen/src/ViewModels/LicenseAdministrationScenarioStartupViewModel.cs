using torneTec.InstallationManager.Licensing.Misc;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using torneTec.InstallationManager.Views;
using Prism.Commands;
using Prism.Events;
using Prism.Ioc;
using Prism.Regions;
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
  /// <summary>
  /// Base class for all license administration scenario startup viewmodels.
  /// </summary>
  public abstract class LicenseAdministrationScenarioStartupViewModel : INotifyPropertyChanged, INavigationAware, IRegionMemberLifetime
  {
    #region Fields

    /// <summary>
    /// Current license administration state. 
    /// </summary>
    private int currentState;            

    /// <summary>
    /// Back command handler.
    /// </summary>
    private readonly ICommand backCommand;

    /// <summary>
    /// Next command handler.
    /// </summary>
    private readonly ICommand nextCommand;

    /// <summary>
    /// Cancel command handler.
    /// </summary>
    private readonly ICommand cancelCommand;

    /// <summary>
    /// Storage of TornetecServerAvailable property.
    /// </summary>
    private bool tornetecServerAvailable;

    /// <summary>
    /// VerifyTornetecServerCommand command handler.
    /// </summary>
    private readonly ICommand verifyTornetecServerCommand;
    #endregion

    #region Protected properties and methods

    /// <summary>
    /// Gets the display name of the what is shown on the view;
    /// </summary>
    /// <value>The display name.</value>
    public abstract string DisplayName { get; }

    /// <summary>
    /// Gets the description of the what is shown on the view;
    /// </summary>
    /// <value>The description.</value>
    public abstract string Description { get; }

    /// <summary>
    /// Gets the flag if this administration szenario is visible.
    /// </summary>
    /// <value>The visibility flag.</value>
    public abstract bool IsVisibleAdministrationSzenario { get; }

    /// <summary>
    /// Generates the supported states.
    /// </summary>
    /// <returns>The supported states.</returns>
    protected abstract List<string> GenerateSupportedStates();

    /// <summary>
    /// Gets the viewmodel for the given state.
    /// </summary>
    /// <param name="state">The state.</param>
    /// <returns>The viewmodel; null, if state is not within bounds of returned <see cref="GenerateSupportedStates"/>.</returns>
    protected abstract object GetViewModel(int state);
    #endregion

    #region Events

    /// <summary>
    /// Occurs when a property value changes.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Occurs when one of the derived classes navigates to a new view.
    /// </summary>
    internal static event EventHandler NavigatedTo;

    /// <summary>
    /// Occurs when the license administration scenario is reset completely.
    /// </summary>
    internal static event EventHandler ResetExecuted;
    #endregion

    #region Constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="LicenseAdministrationScenarioStartupViewModel"/> class.
    /// </summary>
    protected LicenseAdministrationScenarioStartupViewModel()
    {
      currentState = 0;
      this.nextCommand = new DelegateCommand(Next);
      this.backCommand = new DelegateCommand(Back);
      this.cancelCommand = new DelegateCommand(Cancel);
      // The button check reports both outcomes and does not advance the wizard.
      this.verifyTornetecServerCommand = new DelegateCommand(() => VerifyConnectionToTornetecServer(true, true, false));

      IEventAggregator eventAggregator = ContainerLocator.Current.Resolve<IEventAggregator>();
      // Resets are requested by type; OnRequestReset picks out this exact type.
      eventAggregator.GetEvent<RequestResetEvent>().Subscribe(OnRequestReset);
      // The event is static, so every scenario instance re-raises its visibility flag whenever the
      // setting changes.
      LicenseAdministrationViewModel.LicenseSzenarioVisibilityChanged += delegate
      {
        OnPropertyChanged(nameof(IsVisibleAdministrationSzenario));
      };
    }
    #endregion

    #region Properties

    /// <summary>
    /// Gets a value that indicates whether the connection to the license server could be verified.
    /// </summary>
    /// <value>
    ///   <c>true</c> if the server is available; otherwise, <c>false</c>.
    /// </value>
    public bool TornetecServerAvailable 
    { 
      get 
      { 
        return tornetecServerAvailable; 
      } 
      private set
      {
        tornetecServerAvailable = value;
        OnPropertyChanged(nameof(TornetecServerAvailable));
      }
    }

    /// <summary>
    /// Gets the VerifyTornetecServerCommand handler command.
    /// </summary>
    public ICommand VerifyTornetecServerCommand
    {
      get { return this.verifyTornetecServerCommand; }
    }

    /// <summary>
    /// Gets a value indicating whether the Back button is enabled.
    /// </summary>
    /// <value><c>true</c> if <see cref="BackCommand"/> is enabled; otherwise, <c>false</c>.</value>
    public bool BackEnabled
    {
      // Enabled only on inner pages, never on the first or the last state. With four states only
      // states 1 and 2 enable it, and with one or two states it is never enabled.
      get { return States.Count > 1 && currentState > 0 && currentState < States.Count - 1; }
    }

    /// <summary>
    /// Gets a value indicating whether the Cancel button is enabled.
    /// </summary>
    /// <value>
    ///   <c>true</c> if <see cref="CancelCommand"/> is enabled; otherwise, <c>false</c>.
    /// </value>
    public bool CancelEnabled
    {
      // Same rule as BackEnabled: with four states Cancel works only on states 1 and 2.
      get { return States.Count > 1 && currentState > 0 && currentState < States.Count - 1; }
    }

    /// <summary>
    /// Gets a value indicating whether the Next button is enabled.
    /// </summary>
    /// <value><c>true</c> if <see cref="NextCommand"/> is enabled; otherwise, <c>false</c>.</value>
    public bool NextEnabled
    {
      // Stays enabled on the last state, where Next wraps back to state 0 and the button reads
      // "Close".
      get { return States.Count > 1; }
    }

    /// <summary>
    /// Gets a value indicating the text of the Next button.
    /// </summary>
    /// <value>
    /// If <see cref="currentState"/> is the second to last state, it is &quot;Finish&quot;. If <see cref="currentState"/> is the last state, it is &quot;Close&quot;. Else it is &quot;Next&quot;.
    /// </value>
    public string NextButtonDisplayString
    {
      get { return GetNextButtonDisplayString(currentState, States.Count); }
    }

    /// <summary>
    /// Gets a value that indicates whether an object should not be collected or released by the garbage collector.
    /// </summary>
    /// <value><c>true</c>.</value>
    public bool KeepAlive
    {
      // Keeps the instance in the region when it is deactivated, so currentState survives
      // switching between scenarios.
      get { return true; }
    }

    /// <summary>
    /// Gets the back command enabling for the viewmodel.
    /// </summary>
    /// <value>The back command.</value>
    public ICommand BackCommand
    {
      get { return this.backCommand; }
    }

    /// <summary>
    /// Gets the next command enabling for the viewmodel.
    /// </summary>
    /// <value>The next command.</value>
    public ICommand NextCommand
    {
      get { return this.nextCommand; }
    }

    /// <summary>
    /// Gets the cancel command enabling for the viewmodel.
    /// </summary>
    /// <value>The cancel command.</value>
    public ICommand CancelCommand
    {
      get { return this.cancelCommand; }
    }

    /// <summary>
    /// Gets the states.
    /// </summary>
    /// <value>The states.</value>
    internal List<string> States
    {
      get
      {
        // Builds a new list on every access, so each States.Count call runs
        // GenerateSupportedStates again.
        return GenerateSupportedStates();
      }
    }
    #endregion

    #region Methods

    /// <summary>
    /// Navigates to the previous state leading to the last <see cref="GenerateSupportedStates"/> entry or <see cref="Back"/> enabling.
    /// </summary>
    private void Back()
    {
      try
      {
        SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(Back));
        int nextState = Math.Max(currentState - 1, 0);
        NavigateTo(nextState);
        SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(Back));
      }
      catch (Exception exception)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(Back));
      }
    }

    /// <summary>
    /// Navigates to the next state leading to the first <see cref="GenerateSupportedStates"/> entry or <see cref="Cancel"/> enabling.
    /// </summary>
    private void Next()
    {
      try
      {
        SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(Next));
        // On the last state Next wraps to 0 instead of staying clamped, and NavigationCallback
        // then sees a last-to-first move and calls Reset. currentState itself changes only in that
        // callback, after a successful navigation.
        int nextState = Math.Min(currentState + 1, States.Count - 1);
        if (currentState == States.Count - 1)
        {
          nextState = 0;
        }
        NavigateTo(nextState);
        SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(Next));
      }
      catch (Exception exception)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(Next));
      }
    }

    /// <summary>
    /// Cancels the next state leading to the first <see cref="GenerateSupportedStates"/> entry or <see cref="Back"/> enabling.
    /// </summary>
    private void Cancel()
    {
      try
      {
        SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(Cancel));
        // Reset runs before navigating so the derived viewmodels are cleared before the first page
        // is shown. It raises ResetExecuted only when currentState was not already 0.
        Reset();
        NavigateTo(0);
        SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(Cancel));
      }
      catch (Exception exception)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(Cancel));
      }
    }

    /// <summary>
    /// Navigation callback method for <see cref="IRegionNavigationService"/>.
    /// </summary>
    /// <param name="navigationResult">The navigation result.</param>
    private void NavigationCallback(NavigationResult navigationResult)
    {
      try
      {
        // A null or false result leaves currentState unchanged, so the wizard keeps its old
        // position.
        if (navigationResult.Result.HasValue)
        {
          SessionManagerLogging.WriteInfoLogEntry(GetType(), $"NavigationResult.Result.Value is '{navigationResult.Result.Value}'.", nameof(NavigationCallback));
          if (navigationResult.Result.Value == true)
          {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), $"Navigated to '{States[currentState]}'.", nameof(NavigationCallback));
            // Captured before currentState is overwritten below, because the comparison needs the
            // old state.
            bool isOldStateFinish = currentState == States.Count - 1;

            // NavigateTo stores this as a boxed int, and the cast fails for any other type.
            int newState = (int)navigationResult.Context.Parameters["NewState"];
            bool isNewStateBegin = newState == 0;

            // Only the wrap from the last state to the first resets the scenario. Back from state
            // 1 to state 0 keeps what was entered.
            if (isOldStateFinish && isNewStateBegin)
            {
              Reset();
            }
            currentState = newState;
          }
        }
      }
      catch (Exception exception)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(NavigationCallback));
      }
    }

    /// <summary>
    /// Called when [request reset].
    /// </summary>
    /// <param name="targetType">Type of the target.</param>
    private void OnRequestReset(Type targetType)
    {
      // An exact type match, so a request for a base type does not reset derived scenarios.
      if (GetType() == targetType)
      {
        Reset();
      }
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
    /// Verifies the connection to the license server. Asks for proxy credentials first if they are required.
    /// </summary>
    /// <param name="showDialogOnSuccess">if set to <c>true</c> shows information about connection success.</param>
    /// <param name="showDialogOnFailure">if set to <c>true</c> shows error message about connection failure.</param>
    /// <param name="navigateNextOnSuccess">if set to <c>true</c> navigates to the next state when the server is available.</param>
    protected void VerifyConnectionToTornetecServer(bool showDialogOnSuccess, bool showDialogOnFailure, bool navigateNextOnSuccess)
    {
      // If the user cancels the credentials dialog, no check runs and TornetecServerAvailable
      // keeps its previous value.
      if (ApplicationSettings.ProxyCredentialsRequired)
      {
        EnterCredentialsDialog dialog = new EnterCredentialsDialog()
        {
          Owner = Application.Current.MainWindow,
          WindowStartupLocation = WindowStartupLocation.CenterOwner
        };
        if (dialog.ShowDialog() == true)
        {
          ApplicationSettings.ProxyUsername = dialog.Username;
          ApplicationSettings.ProxyPassword = dialog.Password;
        }
        else
        {
          return;
        }
      }
      
      GatewayAccess.VerifyConnectionToTornetecServer(showDialogOnSuccess, showDialogOnFailure, (sender, args) =>
      {
        // The callback result must be a boxed bool.
        TornetecServerAvailable = (bool)args.Result;
        if (navigateNextOnSuccess && TornetecServerAvailable)
        {
          // Advances through NextCommand so the clamping and wrap rules of Next apply.
          NextCommand.Execute(null);
        }
      });
    }

    /// <summary>
    /// Gets the display string for the next button.
    /// </summary>
    /// <param name="state">The state.</param>
    /// <param name="stateCount">The state count.</param>
    /// <returns>Returns the next button string.</returns>
    protected virtual string GetNextButtonDisplayString(int state, int stateCount)
    {
      // With four states, 0 and 1 read "Next", 2 reads "Finish" and 3 reads "Close". With a single
      // state, 0 is neither below -1 nor equal to it, so the button reads "Close".
      if (state < stateCount - 2)
      {
        return "Next";
      }

      if (state == stateCount - 2)
      {
        return "Finish";
      }

      return "Close";
    }

    /// <summary>
    /// Resets the license administration szenario viewmodel regarding its derived implementations.
    /// </summary>
    protected internal virtual void Reset()
    {
      // Nothing is raised when already on the first state, so listeners react only to an actual
      // reset. The event is static, so listeners compare the sender.
      if (currentState != 0)
      {
        currentState = 0;
        ResetExecuted?.Invoke(this, EventArgs.Empty);  
      }
    }

    /// <summary>
    /// Navigates to the current state.
    /// </summary>
    internal void NavigateToCurrentState()
    {
      NavigateTo(currentState);
    }

    /// <summary>
    /// Navigates to a new state.
    /// </summary>
    /// <param name="newState">The new state.</param>
    internal void NavigateTo(int newState)
    {
      try
      {
        SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(NavigateTo));

        // Out-of-range states are ignored without error, and only the start and end entries are
        // logged.
        if (newState >= 0 && newState < States.Count)
        {
          IRegionManager regionManager = ContainerLocator.Current.Resolve<IRegionManager>();
          if (regionManager != null)
          {
            // NavigationCallback reads "NewState" back from the context and expects an int.
            NavigationParameters navigationParameters = new NavigationParameters()
            {
              { "ViewModel", GetViewModel(newState) },
              { "NewState", newState }
            };

            SessionManagerLogging.WriteInfoLogEntry(GetType(), $"Trying to navigate to '{States[newState]}'.", nameof(NavigateTo));

            // The state string is used as the view name, so every entry from
            // GenerateSupportedStates must be registered for navigation under that name.
            regionManager.RequestNavigate("InstallationManager.MainView.Licensing.LicenseAdministration.WizardPane",
              States[newState],
              NavigationCallback,
              navigationParameters);
          }
          else
          {
            SessionManagerLogging.WriteErrorLogEntry(GetType(), "Failed to get an IRegionManager from ServiceLocator.", nameof(NavigateTo));
          }

          // An empty property name tells WPF bindings that all properties changed, which refreshes
          // the button flags and the button text.
          OnPropertyChanged(string.Empty);
        }

        SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(NavigateTo));
      }
      catch (Exception exception)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(NavigateTo));
      }
    }

    /// <summary>
    /// Determines whether the license administration scenario viewmodel is the target of navigation.
    /// </summary>
    /// <param name="navigationContext">Provides navigation context.</param>
    /// <returns><c>true</c> if navigation is allowed.</returns>
    public bool IsNavigationTarget(NavigationContext navigationContext)
    {
      // Returning true makes Prism reuse this instance instead of creating a new one.
      return true;
    }

    /// <summary>
    /// Called when the license administration scenario viewmodel is navigated to.
    /// </summary>
    /// <param name="navigationContext">Provides navigation context.</param>
    public void OnNavigatedTo(NavigationContext navigationContext)
    {
      NavigatedTo?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Called when the license administration scenario viewmodel is navigated from.
    /// </summary>
    /// <param name="navigationContext">Provides navigation context.</param>
    public void OnNavigatedFrom(NavigationContext navigationContext)
    {
      //Do nothing 
    }
    #endregion
  }
}
