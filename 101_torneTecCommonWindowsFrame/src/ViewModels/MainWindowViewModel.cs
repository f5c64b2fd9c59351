using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using torneTec.Common.FrameComponent;
using torneTec.Common.ProductInformation;
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Environment;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ViewModels
{
  /// <summary>
  /// Provides a view model for the main window.
  /// </summary>
  internal class MainWindowViewModel : ViewModelBase, IMainWindow, IHelpIdAccess
  {
    #region Instance Data

    /// <summary>
    /// The command manager.
    /// </summary>
    private readonly FrameCommandManager commander;

    /// <summary>
    /// Provides explicit services used by the frame to control the main window.
    /// </summary>
    private readonly IMainWindowServices windowServices;

    /// <summary>
    /// The toggle full screen command.
    /// </summary>
    private readonly RelayCommand toggleFullScreenCommand;
    #endregion Instance Data

    #region Lifecycle

    /// <summary>
    /// Initializes a new instance of the <see cref="MainWindowViewModel"/> class.
    /// </summary>
    /// <param name="windowManager">
    /// The window manager interface.
    /// </param>
    /// <param name="commander">
    /// The comamnd manager.
    /// </param>
    /// <param name="windowServices">
    /// The main window interface.
    /// </param>
    /// <param name="caption">
    /// The main window caption.
    /// </param>
    /// <param name="ribbonStyle">
    /// The name of the ribbon style or null if the application provides a custom ribbon layout.
    /// </param>
    internal MainWindowViewModel(WindowManager windowManager,
      FrameCommandManager commander, IMainWindowServices windowServices,
      VariableString caption, string ribbonStyle)
    {
      Guard.NotNull(windowManager, nameof(windowManager));
      Guard.NotNull(commander, nameof(commander));
      Guard.NotNull(windowServices, nameof(windowServices));
      Guard.NotNull(caption, nameof(caption));

      this.WindowManager = windowManager;
      this.commander = commander;
      this.windowServices = windowServices;
      // Example: a null ribbonStyle means the application supplies its own ribbon layout.
      this.Ribbon = new RibbonViewModel(windowManager, commander, ribbonStyle);
      this.NavigationBar = new NavigationBarViewModel(windowManager.ViewSets);
      this.toggleFullScreenCommand = new RelayCommand(this.ExecuteToggleFullScreenCommand);
      this.Caption = caption;

      // These handlers are never removed, so the window services and view sets keep this view
      // model alive while they live.
      this.windowServices.WindowStateChanged += (sender, args) => this.FireWindowStateChanged();
      this.WindowManager.ViewSets.ViewSetActivated += (sender, args) =>
      {
        // The view set event is re-raised with this view model as sender and the original
        // arguments.
        this.ViewSetActivated?.Invoke(this, args);
      };
    } // MainWindowViewModel

    #endregion Lifecycle

    #region Properties

    /// <summary>
    /// Gets the caption of the main window.
    /// </summary>
    public VariableString Caption
    {
      get;
    } // Caption

    /// <summary>
    /// Gets the status bar of the main window.
    /// </summary>
    public StatusBarViewModel StatusBar
    {
      get;
    } = new StatusBarViewModel();

    /// <summary>
    /// Gets the ribbon view model.
    /// </summary>
    public RibbonViewModel Ribbon
    {
      get;
    } // Ribbon

    /// <summary>
    /// Gets the navigation bar view model.
    /// </summary>
    public NavigationBarViewModel NavigationBar
    {
      get;
    } // NavigationBar

    /// <summary>
    /// Gets the window manager.
    /// </summary>
    public WindowManager WindowManager
    {
      get;
    } // WindowManager

    /// <summary>
    /// Informs about changes of the main window state.
    /// </summary>
    public event EventHandler<MainWindowStateChangedEventArgs> StateChanged;

    /// <summary>
    /// Gets the ID used by the help provider.
    /// </summary>
    public string HelpId
    {
      get
      {
        return "Application.Help.MainWindow";
      }
    } // HelpId

    /// <summary>
    /// Gets the tooltip caption of the full screen mode button
    /// </summary>
    public string FullScreenButtonCaption
    {
      get
      {
        FrameCommand frameCommand = (FrameCommand)this.commander.Commands.ToggleFullScreen;
        string shortcut = frameCommand.Shortcut;
        // Example: caption "Full Screen" with shortcut "F11" gives "Full Screen (F11)"; with no
        // shortcut only the caption is shown.
        return string.IsNullOrEmpty(shortcut) ? frameCommand.Caption : frameCommand.Caption + " (" + shortcut + ")";
      }
    } // FullScreenButtonCaption

    /// <summary>
    /// Gets the command to toggle the full screen mode of this window.
    /// </summary>
    public ICommand ToggleFullScreenCommand
    {
      get
      {
        return this.toggleFullScreenCommand;
      }
    } // ToggleFullScreen

    /// <summary>
    /// Informs about app changing its active view set.
    /// </summary>
    public event EventHandler<ViewSetActivatedEventArgs> ViewSetActivated;

    /// <summary>
    /// Gets an interface to the status bar of the main window.
    /// </summary>
    IStatusBar IMainWindow.StatusBar
    {
      get
      {
        return this.StatusBar;
      }
    } // IMainWindow.StatusBar

    /// <summary>
    /// Gets the caption of the main window.
    /// </summary>
    string IMainWindow.Caption
    {
      get
      {
        // Reads the current text each time, so a changing caption is seen by callers.
        return this.Caption.Text;
      }
    } // IMainWindow.Caption

    /// <summary>
    /// Gets the view sets managed by the frame.
    /// </summary>
    IViewSets IMainWindow.ViewSets
    {
      get
      {
        return this.WindowManager.ViewSets;
      }
    } // IMainWindow.ViewSets

    /// <summary>
    /// Gets an interface to the ribbon of the main window.
    /// </summary>
    IRibbon IMainWindow.Ribbon
    {
      get
      {
        return this.Ribbon;
      }
    } // IMainWindow.Ribbon

    /// <summary>
    /// Gets or sets the state of the main window.
    /// </summary>
    MainWindowState IMainWindow.State
    {
      get
      {
        return this.windowServices.State;
      }

      set
      {
        this.windowServices.State = value;
      }
    } // IMainWindow.State

    /// <summary>
    /// Gets or sets the size and position of the application window.
    /// </summary>
    System.Drawing.Rectangle IMainWindow.Bounds
    {
      get
      {
        return this.windowServices.Bounds;
      }

      set
      {
        this.windowServices.Bounds = value;
      }
    } // IMainWindow.Bounds

    /// <summary>
    /// Gets the handle of the main window.
    /// </summary>
    IntPtr IMainWindow.Handle
    {
      get
      {
        return this.windowServices.WindowHandle;
      }
    } // IMainWindow.Handle
    #endregion

    #region Methods

    /// <summary>
    /// Releases all resources held by this object.
    /// </summary>
    public override void Dispose()
    {
      // The guard makes repeated Dispose calls harmless and keeps the command from being disposed
      // twice.
      if (!this.IsDisposed)
      {
        this.toggleFullScreenCommand?.Dispose();
        base.Dispose();
      }
    } // Dispose

    /// <summary>
    /// Ensures that the application windows are visible.
    /// </summary>
    /// <param name="relativePlacement">
    /// Placement specification of the visible windows, in a format obtained from GetRelativeDocumentPlacement.
    /// </param>
    void IMainWindow.ShowDocumentWindows(string relativePlacement)
    {
      this.WindowManager.ShowDocumentWindows(relativePlacement);
    } // ShowDocumentWindows

    /// <summary>
    /// Returns a specification of the relative window placement.
    /// </summary>
    /// <param name="windows">
    /// The windows for which to specify the placement.
    /// </param>
    /// <returns>
    /// Placement specification which can be applied to restore the relative placement: Pairs, separated by colon. First item is the source window name, second item the target window name. Tabbed docking: n_n; Left docking: w_n; Right docking: e_n; Top docking: n_w; Bottom doacking: n_s
    /// </returns>
    string IMainWindow.GetRelativeDocumentPlacement(IEnumerable<string> windows)
    {
      return this.WindowManager.GetRelativeDocumentPlacement(windows);
    } // GetRelativeDocumentPlacement

    /// <summary>
    /// Binds application commands to the frame commands.
    /// </summary>
    /// <param name="commandBindings">
    /// The command bindings collection to be extended.
    /// </param>
    /// <param name="commands">
    /// The application commands.
    /// </param>
    internal void BindApplicationCommands(FrameCommandBindings commandBindings, ComponentModel.ApplicationCommands commands)
    {
      this.StatusBar.BindApplicationCommands(commandBindings, commands);
    } // BindApplicationCommands

    /// <summary>
    /// Shutdown automation.
    /// </summary>
    internal void ShutdownAutomation()
    {
      this.Ribbon.ShutdownAutomation();
    } // ShutdownAutomation

    /// <summary>
    /// Shuts down this <see cref="MainWindowViewModel"/>.
    /// </summary>
    internal void Shutdown()
    {
      // The ribbon is shut down before the navigation bar.
      this.Ribbon.Shutdown();
      this.NavigationBar.Shutdown();
    } // Shutdown

    /// <summary>
    /// To fully setup the view model by configuring the user interface objects with information stored in the user settings file.
    /// </summary>
    /// <param name="userSettings">
    /// The user settings.
    /// </param>
    /// <param name="applicationVersion">
    /// The application version.
    /// </param>
    internal void PostProcessConfiguration(IUserSettings userSettings, IProductVersion applicationVersion)
    {
      Guard.NotNull(userSettings, nameof(userSettings));
      Guard.NotNull(applicationVersion, nameof(applicationVersion));

      // The status bar is configured before the ribbon.
      this.StatusBar.PostProcessConfiguration(userSettings);
      this.Ribbon.PostProcessConfiguration(userSettings, applicationVersion);
    } // PostProcessConfiguration

    /// <summary>
    /// Refreshes the states of all commands.
    /// </summary>
    internal void RefreshCommandStates()
    {
      this.Ribbon.RefreshCommandStates();
    } // RefreshCommandStates

    /// <summary>
    /// Save the current configuration in the user configuration file.
    /// </summary>
    /// <param name="userSettings">
    /// The user settings.
    /// </param>
    internal void SaveUserSettings(IUserSettings userSettings)
    {
      Guard.NotNull(userSettings, nameof(userSettings));
      this.Ribbon.SaveUserSettings(userSettings);
      this.StatusBar.SaveUserSettings(userSettings);
    } // SaveUserSettings

    /// <summary>
    /// Sets the main window to full screen
    /// </summary>
    /// <param name="value">Indicates the new full screen state</param>
    internal void SetFullScreen(bool value)
    {
      // Both the backstage and the navigation bar must get the same state so they stay consistent.
      this.Ribbon.Backstage.SetFullScreen(value);
      this.NavigationBar.SetFullScreen(value);
    } // SetFullScreen

    /// <summary>
    /// Execute the toggle full screen command.
    /// </summary>
    /// <param name="obj">The parameter of the command.</param>
    private void ExecuteToggleFullScreenCommand(object obj)
    {
      // Delegates to the registered frame command so the shortcut and the button do the same
      // thing; nothing happens when the command is not registered.
      this.commander.TryGetCommand("Application.Command.ToggleFullScreen")?.Execute(obj);
    } // ExecuteToggleFullScreenCommand

    /// <summary>
    /// Fires the <see cref="StateChanged" /> event.
    /// </summary>
    private void FireWindowStateChanged()
    {
      // The state is read from the window services when the event fires, not taken from the source
      // event arguments.
      this.StateChanged?.Invoke(this, new MainWindowStateChangedEventArgs(this.windowServices.State));
    } // FireWindowStateChanged
    #endregion
  } // MainWindowViewModel
} // torneTec.Common.Windows.Frame.ViewModels
