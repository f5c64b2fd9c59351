using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows;
using System.Windows.Input;
using torneTec.SessionManager;
using torneTec.SessionManager.Interfaces;
using torneTec.SessionManager.Interfaces.Enums;
using torneTec.SessionManager.Services;
using torneTec.InstallationManager.Core.Utils;
using torneTec.InstallationManager.Interfaces;
using torneTec.InstallationManager.Core.Properties;
using Prism.Commands;
using Prism.Ioc;

namespace torneTec.InstallationManager.Core.ViewModels
{
  /// <summary>
  /// ViewModel for the MatlabIntegration UI extension expander.
  /// </summary>
  /// <seealso cref="System.ComponentModel.INotifyPropertyChanged" />
  public class MatlabIntegrationViewModel : INotifyPropertyChanged
  {
    #region fields
    private bool isMatlabInstallationConnectable;
    private bool isMatlabInstallationCurrentlyConnectable;
    private MatlabIntegrationManager matlabIntegrationManager;
    private readonly InstallationViewModel installation;
    private readonly string matlabRootPath;
    private string version;
    /// <summary>
    /// This starts as empty so Release is never null when no install service is found. In that case
    /// Version stays null.
    /// </summary>
    private readonly string release = string.Empty;
    #endregion

    #region ctor
    /// <summary>
    /// Initializes a new instance of the <see cref="MatlabIntegrationViewModel" /> class.
    /// </summary>
    /// <param name="installation">The installation.</param>
    /// <param name="matlabPath">The matlab path.</param>
    public MatlabIntegrationViewModel(InstallationViewModel installation, string matlabPath)
    {
      this.installation = installation;
      matlabRootPath = matlabPath;
      var matlabInstallService = MatlabIntegrationManager.CreateInstallService(matlabPath);
      if (matlabInstallService != null)
      {
        release = matlabInstallService.MatlabRelease + " (" + (matlabInstallService.IsNative64Bit ? "64 Bit" : "32 Bit") + ")";
        version = matlabInstallService.MatlabVersionShort;
      }
      // This runs before the event handlers are attached, and it resolves the manager lazily
      // through the property.
      UpdateMatlabConnectability();

      this.installation.PropertyChanged += InstallationOnPropertyChanged;
      MatlabIntegrationManager.PropertyChanged += MatlabIntegrationManagerOnPropertyChanged;
      OpenMatlabCommand = new DelegateCommand(OpenMatlab);
      OpenMatlabRootFolderCommand = new DelegateCommand(OpenMatlabRootFolder);
    }
    #endregion
    #region properties

    /// <summary>
    /// Gets the torneTec installation.
    /// </summary>
    /// <value>
    /// The torneTec installation.
    /// </value>
    public string TornetecInstallation => installation.DisplayName;
    /// <summary>
    /// Gets the torneTec release.
    /// </summary>
    /// <value>
    /// The torneTec release.
    /// </value>
    public string TornetecRelease => installation.Release;
    /// <summary>
    /// Gets the state.
    /// </summary>
    /// <value>
    /// The state.
    /// </value>
    public string State => installation.State;
    /// <summary>
    /// Gets a value indicating whether the current session user has write access to the current matlab integration.
    /// </summary>
    /// <value>
    /// <c>true</c> if [configuration possible]; otherwise, <c>false</c>.
    /// </value>
    public static bool ConfigurationPossible => PreconditionRequest.Instance.HasCurrentMatlabIntegrationWriteAccess;
    /// <summary>
    /// Gets or sets a value indicating whether [Matlab installation is connectable].
    /// </summary>
    /// <value>
    /// <c>true</c> if [Matlab installation is connectable]; otherwise, <c>false</c>.
    /// </value>
    public bool IsMatlabInstallationConnectable
    {
      get => isMatlabInstallationConnectable;
      private set
      {
        isMatlabInstallationConnectable = value;
        OnPropertyChanged();
      }
    }
    /// <summary>
    /// Gets or sets a value indicating whether [Matlab installation is currently connectable].
    /// </summary>
    /// <value>
    /// <c>true</c> if [Matlab installation is currently connectable]; otherwise, <c>false</c>.
    /// </value>
    public bool IsMatlabInstallationCurrentlyConnectable
    {
      get => isMatlabInstallationCurrentlyConnectable;
      private set
      {
        isMatlabInstallationCurrentlyConnectable = value;
        OnPropertyChanged();
      }
    }
    /// <summary>
    /// Gets the matlab .Net version information.
    /// </summary>
    /// <value>
    /// The matlab .Net version information.
    /// </value>
    public string MatlabDotNetVersionInfo
    {
      get
      {
        string requiredDotNetVersion = installation.WrappedItem.GetRequiredDotNetVersion();
        if (!string.IsNullOrEmpty(requiredDotNetVersion))
        {
          return "Requires MATLAB to host " + requiredDotNetVersion;
        }
        return "Matlab may host any .NET version";
      }
    }
    /// <summary>
    /// Gets a value indicating whether this instance has matlab integration.
    /// </summary>
    /// <value>
    /// <c>true</c> if this instance has matlab integration; otherwise, <c>false</c>.
    /// </value>
    public bool HasMatlabIntegration => installation.WrappedItem.DependsOnMatlab();
    /// <summary>
    /// Gets a value indicating whether this instance has preferred matlab.
    /// </summary>
    /// <value>
    /// <c>true</c> if this instance has preferred matlab; otherwise, <c>false</c>.
    /// </value>
    public bool HasPreferredMatlab => installation.WrappedItem.SupportsPreferredMatlab();
    /// <summary>
    /// Gets or sets a value indicating whether this instance is the preferred matlab.
    /// </summary>
    /// <value>
    /// <c>true</c> if this instance  is the preferred matlab; otherwise, <c>false</c>.
    /// </value>
    public bool IsPreferred
    {
      // The value is read from the manager on every access. Changes reach the UI through
      // MatlabIntegrationManagerOnPropertyChanged.
      get => MatlabIntegrationManager.IsPreferredMatlabInstallation(installation.WrappedItem.RootDirectory, matlabRootPath);
      set
      {
        // Setting false is ignored. The preference can only be moved to this MATLAB, not cleared
        // here.
        if (value && !IsPreferred)
        {
          if (!IsIntegrated)
          {
            //Trigger the connection process by calling the IsIntegrated setter first.
            IsIntegrated = true;
          }
          else
          {
            IStatusBar statusBar = ContainerLocator.Current.Resolve<IStatusBar>();
            statusBar.OnStartLongRunningTask(false);
            MatlabIntegrationManager.SetPreferredMatlabInstallationAndSave(installation.WrappedItem.RootDirectory,
              matlabRootPath);
            statusBar.OnFinishedLongRunningTask();
          }
        }
      }
    }
    /// <summary>
    /// Gets or sets a value indicating whether this instance is integrated.
    /// </summary>
    /// <value>
    /// <c>true</c> if this instance  is integrated; otherwise, <c>false</c>.
    /// </value>
    public bool IsIntegrated
    {
      get =>
        MatlabIntegrationManager.IsIntegrated(installation.WrappedItem.RootDirectory,
          matlabRootPath);
      set
      {
        //Do nothing if already connected/disconnected
        if (IsIntegrated == value)
        {
          return;
        }
        //If we want to connect, request user input
        if (value && !ConfirmSwitchingToMatlab())
        {
          return;
        }
        //If we want to connect, we need to check if it would be allowed
        if (value)
        {
          // The list holds a single entry because the shared helper works on batches of
          // installations.
          var installationsToBeConnected = new List<InstallationViewModel>()
          {
            this.installation,
          };
          // Conflicting integrations must be disconnected first, and not officially supported ones
          // need confirmation. A null .NET version stands for .NET Framework.
          MatlabIntegrationManager.ExistingIntegrationsAllowIntegration(installationsToBeConnected,
            matlabRootPath,
            out var conflictingIntegrations,
            out var notOfficiallySupportedIntegrations,
            out var actualAvailableDotNetVersion);
          // If existing installation conflict we need to ask the user:
          HandleUserInputAndIntegrateIfAllowed(installationsToBeConnected, matlabRootPath, conflictingIntegrations, 
            notOfficiallySupportedIntegrations, actualAvailableDotNetVersion, false);
        }
        else
        {
          // Disconnecting asks no confirmation and runs no conflict checks.
          UpdateStatusBar(true);
          MatlabIntegrationManager.ClearIntegratedAndSave(installation.WrappedItem.RootDirectory, matlabRootPath, true);
          UpdateStatusBar(false);
        }
      }
    }
    /// <summary>
    /// Gets the matlab root directory.
    /// </summary>
    /// <value>
    /// The matlab root directory.
    /// </value>
    public string MatlabRootDirectory => matlabRootPath;
    /// <summary>
    /// Gets the release.
    /// </summary>
    /// <value>
    /// The release.
    /// </value>
    public string Release => release;
    /// <summary>
    /// Gets the matlab integration manager.
    /// </summary>
    /// <value>
    /// The matlab integration manager.
    /// </value>
    private MatlabIntegrationManager MatlabIntegrationManager
    {
      get
      {
        // The manager is resolved on first use and cached. If resolving fails, the failure is
        // logged, the field stays null, and the next access tries again.
        if (matlabIntegrationManager == null)
        {
          matlabIntegrationManager = ContainerLocator.Current.Resolve<MatlabIntegrationManager>();
          if (matlabIntegrationManager == null)
          {
            SessionManagerLogging.WriteErrorLogEntry(GetType(), "Could not get MatlabIntegrationManager.",
              nameof(MatlabIntegrationManager));
          }
        }

        return matlabIntegrationManager;
      }
    }
    /// <summary>
    /// Gets the open matlab root folder command.
    /// </summary>
    /// <value>
    /// The open matlab root folder command.
    /// </value>
    public ICommand OpenMatlabRootFolderCommand { get; }
    /// <summary>
    /// Gets the open matlab command.
    /// </summary>
    /// <value>
    /// The open matlab command.
    /// </value>
    public ICommand OpenMatlabCommand { get; }
    /// <summary>
    /// Gets version of the matlab installation
    /// </summary>
    public string Version => version;
    #endregion
    #region INotifyPropertyChanged Members

    /// <summary>
    /// Occurs when a property value changes.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;
    #region methods
    /// <summary>
    /// Opens the matlab root folder.
    /// </summary>
    private void OpenMatlabRootFolder()
    {
      try
      {
        var dir = new DirectoryInfo(MatlabRootDirectory);
        if (!dir.Exists)
        {
          UserInteraction.ShowMessageBox($"Failded to open directory '{MatlabRootDirectory}'. Directory does not exist.", "Directory does not exist", MessageBoxButton.OK, MessageBoxImage.Error);
          return;
        }
        // Explorer receives the full path after "/root,", e.g. "/root,C:\MATLAB".
        if (!SystemService.StartExternalProcess("explorer.exe", "/root," + dir.FullName, null))
        {
          UserInteraction.ShowMessageBox("Failed to start Explorer", "Open Explorer failed", MessageBoxButton.OK, MessageBoxImage.Error);
        }
      }
      catch (Exception ex)
      {
        // Exceptions are logged and not rethrown, because this runs from a UI command.
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(OpenMatlabRootFolder));
      }
    }
    /// <summary>
    /// Opens the matlab.
    /// </summary>
    private void OpenMatlab()
    {
      try
      {
        var dir = new DirectoryInfo(MatlabRootDirectory);
        if (!dir.Exists)
        {
          UserInteraction.ShowMessageBox($"Failded to open directory '{MatlabRootDirectory}'. Directory does not exist.", "Directory does not exist", MessageBoxButton.OK, MessageBoxImage.Error);
          return;
        }
        // The launcher is expected under the root's bin folder, e.g. "C:\MATLAB\bin\matlab.exe".
        string targetProcessPath = Path.Combine(MatlabRootDirectory, "bin", "matlab.exe");
        if (!File.Exists(targetProcessPath))
        {
          UserInteraction.ShowMessageBox($"Could not start MATLAB. Expected file '{targetProcessPath}' does not exist.", "Failed to start MATLAB", MessageBoxButton.OK,
            MessageBoxImage.Error);
          return;
        }
        if (!SystemService.StartExternalProcess(targetProcessPath, string.Empty, null))
        {
          UserInteraction.ShowMessageBox("Failed to start Explorer", "Open Explorer failed", MessageBoxButton.OK, MessageBoxImage.Error);
        }
      }
      catch (Exception ex)
      {
        SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(OpenMatlab));
      }
    }
    /// <summary>
    /// Request user confirm to continue with a not officially supported Matlab version.
    /// </summary>
    private bool ConfirmSwitchingToMatlab()
    {
      var matlabSupport = MatlabIntegrationManager.GetMatlabVersionSupport(installation.WrappedItem.RootDirectory, matlabRootPath);
      // NoSupport and unknown values refuse silently, SupportedByNewerInstallation asks OK/Cancel,
      // and NotShipped proceeds without asking.
      switch (matlabSupport)
      {
        case MatlabVersionSupport.NoSupport:
          return false;
        case MatlabVersionSupport.SupportedByNewerInstallation:
          return MessageBoxResult.OK == UserInteraction.ShowMessageBox(
                   "The selected MATLAB version is not officially supported by this torneTec installation.",
                   "MATLAB not officially supported", MessageBoxButton.OKCancel, MessageBoxImage.Warning);
        case MatlabVersionSupport.NotShipped:
          return true;
        default:
          return false;
      }
    }
    /// <summary>
    /// Called when [property changed].
    /// </summary>
    /// <param name="propertyName">Name of the property.</param>
    private void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
    /// <summary>
    /// Installation on property changed.
    /// </summary>
    private void InstallationOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
    {
      // A null or empty name means all properties changed, so it is treated like a change of
      // Active.
      if (string.IsNullOrEmpty(propertyChangedEventArgs.PropertyName) || propertyChangedEventArgs.PropertyName == nameof(InstallationViewModel.Active))
      {
        //Connectable might have been changed
        UpdateMatlabConnectability();
        // Most properties here are computed from the installation, so an empty name makes bindings
        // re-read all of them.
        OnPropertyChanged(string.Empty);
      }
    }
    /// <summary>
    /// Updates the matlab connectability.
    /// </summary>
    private void UpdateMatlabConnectability()
    {
      IsMatlabInstallationConnectable =
        MatlabIntegrationManager.MatlabCanBeIntegrated(installation.WrappedItem.RootDirectory, matlabRootPath);
      IsMatlabInstallationCurrentlyConnectable =
       MatlabIntegrationManager.MatlabCanCurrentlyBeIntegrated(installation.WrappedItem.RootDirectory,
         matlabRootPath, false);
    }
    /// <summary>
    /// Matlab Integration settings have changed
    /// </summary>
    private void MatlabIntegrationManagerOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
    {
      // Any settings change in the manager can affect this pair, so both computed flags are
      // re-read.
      OnPropertyChanged(nameof(IsPreferred));
      OnPropertyChanged(nameof(IsIntegrated));
    }
    #endregion
    
    /// <summary>
    /// This is static so it can connect several installations in one batch; for that reason it goes
    /// through MatlabIntegrationManager.Instance. Nothing is changed unless every dialog shown is
    /// answered Yes. The conflict dialog comes first, and declining it skips the support dialog
    /// entirely.
    /// </summary>
    internal static void HandleUserInputAndIntegrateIfAllowed(List<InstallationViewModel> installationsToBeConnected,
      string matlabRootPath, List<InstallationSet> conflictingIntegrations, 
      List<InstallationSet> notOfficiallySupportedIntegrations, Version actuallyAvailableDotNetVersion, bool displayResultToUser)
    {
      try
      {
        bool continueUserInputs = true;
        // A null version means .NET Framework. Otherwise the text has no space, e.g. new
        // Version(8, 0) gives ".NET8.0".
        string dotNetVersionName = actuallyAvailableDotNetVersion == null ? ".NET Framework" : $".NET{actuallyAvailableDotNetVersion}";
        // If not compatible installations would be switched to MATLAB we ask for user-permission
        if (conflictingIntegrations.Any())
        {
          continueUserInputs = false;
          var stringBuilder = new StringBuilder();
          stringBuilder.AppendLine($"The resulting connected torneTec installations require MATLAB to host {dotNetVersionName}. The following existing torneTec installations are not compatible with this .NET version and must be disconnected:");
          stringBuilder.AppendLine();
          foreach (var item in conflictingIntegrations)
          {
            stringBuilder.AppendLine($"{item.DisplayName}");
          }
          stringBuilder.AppendLine();
          stringBuilder.AppendLine("Disconnect these torneTec installations?");
          if (MessageBoxResult.Yes == UserInteraction.ShowMessageBox(stringBuilder.ToString(), "Conflicting .NET Versions", MessageBoxButton.YesNo, MessageBoxImage.Warning))
          {
            continueUserInputs = true;
          }
        }
        // The support question is asked only if there were no conflicts or the user agreed to
        // disconnect them.
        if (continueUserInputs && notOfficiallySupportedIntegrations.Any())
        {
          // If not officially supported installations would be switched to MATLAB we ask for user-permission
          continueUserInputs = false;
          var stringBuilder = new StringBuilder();
          stringBuilder.AppendLine($"The resulting connected torneTec installations require MATLAB to host {dotNetVersionName}. The following torneTec installations do not officially support this .NET version:");
          stringBuilder.AppendLine();
          foreach (var item in notOfficiallySupportedIntegrations)
          {
            stringBuilder.AppendLine($"{item.DisplayName}");
          }
          stringBuilder.AppendLine();
          stringBuilder.AppendLine("Connect to MATLAB anyway?");
          if (MessageBoxResult.Yes == UserInteraction.ShowMessageBox(stringBuilder.ToString(), "Not officially supported .NET Version", MessageBoxButton.YesNo, MessageBoxImage.Warning))
          {
            continueUserInputs = true;
          }
        }
        if (continueUserInputs)
        {
          UpdateStatusBar(true);
          //Disconnect incompatible ones
          foreach (var item in conflictingIntegrations)
          {
            MatlabIntegrationManager.Instance.ClearIntegratedAndSave(item.RootDirectory, matlabRootPath, true);
          }
          //Connect all requested ones:
          {
            var stringBuilder = new StringBuilder();
            stringBuilder.AppendLine($"The following torneTec installations have been connected to MATLAB:");
            stringBuilder.AppendLine();
            foreach (var item in installationsToBeConnected)
            {
              MatlabIntegrationManager.Instance.AddIntegratedAndSave(item.WrappedItem.RootDirectory, matlabRootPath);
              // The result message lists root directories, not display names.
              stringBuilder.AppendLine($"{item.WrappedItem.RootDirectory}");
            }
            // The busy state ends before the modal result dialog, so the status bar is not held
            // busy while the box waits for the user.
            UpdateStatusBar(false);
            if (displayResultToUser)
            {
              UserInteraction.ShowMessageBox(stringBuilder.ToString(), "Connected to MATLAB",
                MessageBoxButton.OK, MessageBoxImage.Information);
            }
          }
        }
      }
      catch (Exception ex)
      {
        // A failure part-way through is only logged. Disconnects and connects already saved before
        // it stay in place.
        SessionManagerLogging.WriteExceptionLogEntry(typeof(MatlabIntegrationViewModel), true, ex, nameof(HandleUserInputAndIntegrateIfAllowed));
      }
    }
    /// <summary>
    /// true enters the busy state and sets the info text. false only ends the busy state and leaves
    /// the info text as it is.
    /// </summary>
    internal static void UpdateStatusBar(bool onStartLongRunningTask)
    {
      IStatusBar statusBar = ContainerLocator.Current.Resolve<IStatusBar>();
      if (onStartLongRunningTask)
      {
        statusBar.Info = "Modifying MATLAB connections...";
        statusBar.AdditionalInfo = string.Empty;
        statusBar.IsHighlighted = true;
        statusBar.OnStartLongRunningTask(false);
        return;
      }
      else
      {
        statusBar.OnFinishedLongRunningTask();
      }
    }
    #endregion
  }
}
