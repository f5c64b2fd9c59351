/*
 * Hosts the application's main window and serves as the live implementation of the main-window and
 * command services, which reach it through a proxy. The constructor binds the application model's
 * view model, builds the ribbon backstage from view-model items and wires behaviours and window
 * events. Startup runs in this order: construction (topmost, tray icon if hidden),
 * SourceInitialized (restore saved placement, then initialize the layout), ContentRendered (drop
 * topmost and activate). Closing is allowed only when the application model's exit command
 * succeeds. SaveUserInterfaceState writes the layout and normal placement that OnSourceInitialized
 * later reads under the same setting keys.
 */
using WindowState = System.Windows.WindowState;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using DevExpress.Mvvm.UI;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Docking.Platform;
using DevExpress.Xpf.Editors.Flyout;
using DevExpress.Xpf.Editors.Flyout.Native;
using DevExpress.Xpf.Ribbon;
using DevExpress.Xpf.Ribbon.Internal;
using Microsoft.Win32;
using torneTec.Common.FrameComponent;
using torneTec.Common.Interop.Win32Native;
using torneTec.Common.ProductInformation;
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Environment;
using torneTec.Common.Windows.Frame.Interop;
using torneTec.Common.Windows.Frame.Utilities;
using torneTec.Common.Windows.Frame.ViewModels;
using ContextMenuStrip = System.Windows.Forms.ContextMenuStrip;
using Icon = System.Drawing.Icon;
using NotifyIcon = System.Windows.Forms.NotifyIcon;
using ToolStripItem = System.Windows.Forms.ToolStripItem;
using ToolStripMenuItem = System.Windows.Forms.ToolStripMenuItem;

// -------------------------------------------------------------------------------------------------

namespace torneTec.Common.Windows.Frame.Views
{
  internal partial class MainWindow : ThemedWindow, IMainWindowServices, ICommandServices,
    IDisposable
  {
    /// <summary>
    /// Attached string property used as a trigger. Any change, on any panel and with any value,
    /// makes the current application main window's layout manager refresh floating pane window
    /// titles. WPF raises no change callback when the new value equals the old one, so callers must
    /// set a different value to trigger a refresh again.
    /// </summary>
    public static readonly DependencyProperty UpdateFloatingWindowTitlesProperty =
      DependencyProperty.RegisterAttached("UpdateFloatingWindowTitles", typeof(string),
      typeof(MainWindow), new FrameworkPropertyMetadata(null,
      OnUpdateFloatingWindowTitlesPropertyChanged));

    /// <summary>
    /// Width and height, in device-independent units, that a saved window rectangle must keep on
    /// the virtual screen to be restored. Less than that and the default startup placement is kept.
    /// </summary>
    private const double MinimalWindowSize = 100.0;

    /// <summary>
    /// The full-screen strip runs between these two heights: it shrinks from 30 to 6 after entering
    /// full screen or when the mouse leaves, and jumps back to 30 on hover.
    /// </summary>
    private const double FullScreenButtonBorderMaxHeight = 30.0;
    private const double FullScreenButtonBorderMinHeight = 6.0;

    /// <summary>
    /// Shared by the Visible bindings of backstage buttons and tabs.
    /// </summary>
    private static readonly FalseToCollapsedValueConverter FalseToCollapsedValueConverter =
      new FalseToCollapsedValueConverter();

    /// <summary>
    /// Shared by both shrinking animations of the full-screen strip. It is configured and frozen in
    /// the constructor before any animation uses it.
    /// </summary>
    private readonly ExponentialEase slideFullScreenButtonBorderEase = new ExponentialEase();

    /// <summary>
    /// Created lazily by ShowTrayIcon and only when the configuration allows it. Hidden and
    /// disposed on Closed; Dispose also disposes it.
    /// </summary>
    private NotifyIcon trayIcon;
    /// <summary>
    /// Previous WindowState, kept so OnStateChanged can tell transitions into or out of Minimized
    /// from other changes.
    /// </summary>
    private System.Windows.WindowState windowState;

    /// <summary>
    /// Layout item currently under a drag, together with the time it was first hovered or last
    /// activated. OnFrameLayoutManagerDragOver uses both for hover-to-activate.
    /// </summary>
    private BaseLayoutItem lastDragDestination;
    private DateTime lastDragDestinationTime;

    /// <summary>
    /// Makes Dispose idempotent.
    /// </summary>
    private bool isDisposed;
    // --------------------------------------------------------------------------------------------

    public event EventHandler WindowStateChanged;
    // --------------------------------------------------------------------------------------------

    internal MainWindow(ApplicationModel applicationModel, MainWindowServicesProxy servicesProxy)
    {
      // Both arguments are required; the rest of the constructor dereferences them.
      Guard.NotNull(applicationModel, nameof(applicationModel));
      Guard.NotNull(servicesProxy, nameof(servicesProxy));

      // Registers this window behind the proxy first, so service calls routed through the proxy
      // reach this instance from here on.
      servicesProxy.SetRealServices(this);

      // EaseIn with exponent 8 keeps the height near its start for most of the duration, then
      // drops it sharply. Halfway through the 2-second animation the eased progress is
      // (e^4−1)/(e^8−1) ≈ 0.018, so the height is still about 30 − 0.018·24 ≈ 29.6.
      slideFullScreenButtonBorderEase.EasingMode = EasingMode.EaseIn;
      slideFullScreenButtonBorderEase.Exponent = 8.0;
      // Freezing makes the ease read-only, so both animations can share the single instance.
      slideFullScreenButtonBorderEase.Freeze();

      // ApplicationModel must be assigned before DataContext, because ViewModel reads
      // ApplicationModel.MainWindow.
      ApplicationModel = applicationModel;
      DataContext = ViewModel;

      // Creates the named elements (LayoutManager, MyRibbon, Backstage, NavigationBarContainer,
      // BarManager…) that every following line uses, so those lines must stay after this call.
      InitializeComponent();

      // Hands the layout manager the application's window manager and removes the layout manager's
      // own input bindings.
      LayoutManager.SetWindowManager(applicationModel.WindowManager);
      LayoutManager.InputBindings.Clear();

      // Topmost is only a startup setting; OnContentRendered clears it after the first render.
      Icon = BitmapFrame.Create(new Uri("pack://application:,,,/Resources/Product.ico"));
      Topmost = true;

      // The backstage is built in code from the view model rather than from XAML items.
      MyRibbon.ApplicationButtonSmallIcon = null;
      FillBackstage(ViewModel.Ribbon.Backstage);

      NavigationBarContainer.DataContext = ViewModel.NavigationBar;

      // Help lookup and keyboard handling go to the application model, and file drops go to the
      // window manager.
      KeyboardManagerBehavior.SetHelpProvider(this, ApplicationModel);
      KeyboardManagerBehavior.SetKeyboardHandler(this, ApplicationModel);
      FileDropBehavior.SetFileDropHandler(this, ApplicationModel.WindowManager);

      // Any WPF requery makes the view model refresh its command states. The subscription is
      // removed only when a close actually proceeds.
      CommandManager.RequerySuggested += OnCommandManagerRequerySuggested;

      SourceInitialized += OnSourceInitialized;
      ContentRendered += OnContentRendered;
      Closing += (sender, args) =>
      {
        // Closing runs through the exit command. When it returns false, the close is cancelled and
        // the window stays open with all handlers attached.
        if (ApplicationModel.TryExecuteExitCommand())
        {
          CommandManager.RequerySuggested -= OnCommandManagerRequerySuggested;
        }
        else
        {
          args.Cancel = true;
        }
      };
      Closed += (sender, args) =>
      {
        // Hiding the NotifyIcon before disposing it removes it from the notification area
        // immediately.
        if (trayIcon != null)
        {
          trayIcon.Visible = false;
          trayIcon.Dispose();
          trayIcon = null;
        }
      };

      // Turns on keyboard cues (access-key underlines) for the bar manager once the window is
      // loaded.
      Loaded += (sender, args) => EnableKeyboardCues(BarManager, true);

      // Seeds the previous state for OnStateChanged and reports the starting minimized status, so
      // the window manager starts in sync.
      windowState = WindowState;
      StateChanged += OnStateChanged;

      applicationModel.WindowManager.OnMainWindowMinimizedChanged(
        windowState == WindowState.Minimized);

      // When the application starts hidden, only the tray icon appears; the window itself is not
      // shown here.
      if (!ApplicationModel.IsVisible)
      {
        ShowTrayIcon();
      }

      SystemEvents.UserPreferenceChanged += (sender, args) =>
      {
        // Only window-related system preference changes reload the layout; other categories are
        // ignored.
        if (args.Category == UserPreferenceCategory.Window)
        {
          LayoutManager?.ReloadLayout();
        }
      };
    }
    // --------------------------------------------------------------------------------------------

    private MainWindowViewModel ViewModel => ApplicationModel.MainWindow;

    private ApplicationModel ApplicationModel { get; }
    // --------------------------------------------------------------------------------------------

    System.Drawing.Rectangle IMainWindowServices.Bounds
    {
      get
      {
        // The handle is Zero until the window is loaded. In that case, or when GetWindowRect
        // fails, the empty rectangle 0,0,0,0 is returned. The size comes from the screen edges:
        // left 100 and right 900 give width 800.
        IntPtr hwnd = WindowHandle;
        if ((hwnd != IntPtr.Zero) &&
            NativeMethods.GetWindowRect(hwnd, out User32.RECT rect))
        {
          return new System.Drawing.Rectangle(rect.left, rect.top,
            rect.right - rect.left, rect.bottom - rect.top);
        }

        return new System.Drawing.Rectangle(0, 0, 0, 0);
      }
      set
      {
        // Bounds cannot be set while full screen or maximized; the setter throws instead of moving
        // the window.
        if (FullScreenBehavior.GetFullScreen(this) || (WindowState == WindowState.Maximized))
        {
          throw new InvalidOperationException(Resource.CannotChangeSizeOfMainWindow);
        }

        IntPtr hwnd = WindowHandle;
        if (hwnd != IntPtr.Zero)
        {
          // Z-order and activation are left unchanged. A non-positive width or height turns the
          // call into a move only: (50, 60, 0, 0) moves the window to 50,60 and keeps its size.
          // Before the window is loaded the value is silently ignored.
          uint flags = User32.SWP_NOZORDER | User32.SWP_NOOWNERZORDER | User32.SWP_NOACTIVATE;
          if ((value.Width <= 0) || (value.Height <= 0))
          {
            flags |= User32.SWP_NOSIZE;
          }

          User32.SetWindowPos(hwnd, IntPtr.Zero, value.X, value.Y,
            value.Width, value.Height, flags);
        }
      }
    }
    // --------------------------------------------------------------------------------------------

    MainWindowState IMainWindowServices.State
    {
      get
      {
        // Every state other than Maximized and Minimized maps to Normal.
        switch (WindowState)
        {
          case WindowState.Maximized:
            return MainWindowState.Maximized;

          case WindowState.Minimized:
            return MainWindowState.Minimized;

          default:
            return MainWindowState.Normal;
        }
      }
      set
      {
        // In full-screen mode state changes are ignored without an error.
        if (!FullScreenBehavior.GetFullScreen(this))
        {
          switch (value)
          {
            case MainWindowState.Maximized:
              WindowState = WindowState.Maximized;
              break;

            case MainWindowState.Minimized:
              WindowState = WindowState.Minimized;
              break;

            default:
              WindowState = WindowState.Normal;
              break;
          }
        }
      }
    }
    // --------------------------------------------------------------------------------------------

    public IntPtr WindowHandle
    {
      get
      {
        // FromVisual is consulted only after Loaded; before that, and when no HwndSource exists,
        // the handle is Zero.
        System.Windows.Interop.HwndSource hwndSource = null;
        if (IsLoaded)
        {
          hwndSource = PresentationSource.FromVisual(this) as System.Windows.Interop.HwndSource;
        }

        if (hwndSource == null)
        {
          return IntPtr.Zero;
        }

        return hwndSource.Handle;
      }
    }
    // --------------------------------------------------------------------------------------------

    public void Dispose()
    {
      // Releases only the tray icon; the window and its event subscriptions are not touched here.
      if (!isDisposed)
      {
        trayIcon?.Dispose();
        isDisposed = true;
      }
    }
    // --------------------------------------------------------------------------------------------

    public void SaveUserInterfaceState()
    {
      // Layout and placement are saved only while the window is visible, so nothing is written
      // while it sits hidden behind the tray icon.
      if (IsVisible)
      {
        LayoutManager.SaveCurrentLayout(ApplicationModel.WindowManager.ViewSets.ActiveViewSet);
        ExportDefaultViewSetLayout();

        // Reads the handle through WindowInteropHelper, which does not depend on IsLoaded the way
        // WindowHandle does.
        IntPtr hwnd = new System.Windows.Interop.WindowInteropHelper(this).Handle;
        if (hwnd != IntPtr.Zero)
        {
          IUserSettings userSettings = ApplicationModel.UserSettings;
          UserSettingsMethods.WriteBool(userSettings, "MainWindowMaximized",
            WindowState == WindowState.Maximized);

          // rcNormalPosition holds the restored bounds even while the window is maximized or
          // minimized, so a maximized window reopens with its normal size underneath. The
          // maximized flag is stored separately above. The raw integers are read back in
          // OnSourceInitialized.
          User32.WINDOWPLACEMENT placement = User32.WINDOWPLACEMENT.Create();
          if (User32.GetWindowPlacement(hwnd, ref placement))
          {
            userSettings.WriteInt("MainWindowNormalPositionX", placement.rcNormalPosition.left);
            userSettings.WriteInt("MainWindowNormalPositionY", placement.rcNormalPosition.top);
            userSettings.WriteInt("MainWindowNormalPositionWidth",
              placement.rcNormalPosition.right - placement.rcNormalPosition.left);
            userSettings.WriteInt("MainWindowNormalPositionHeight",
              placement.rcNormalPosition.bottom - placement.rcNormalPosition.top);
          }
        }
      }

      // Runs whether or not the window was visible, after the layout has been saved. The layout
      // manager has no data context after this call.
      LayoutManager.DataContext = null;
    }

    public void ShowOptionsDialog()
    {
      // Options, customize, shortcut and windows dialogs are all modal and owned by this window.
      new OptionsWindow(ApplicationModel.Configuration.ApplicationVersion.DisplayName,
        ApplicationModel.GetOptionsPages()) { Owner = this }.ShowDialog();
    }

    public void ShowCustomizeViewSetsDialog()
    {
      ShowCustomizeDialog(typeof(CustomizeViewSetsPage));
    }

    public void ShowCustomizeQuickAccessToolbarDialog()
    {
      ShowCustomizeDialog(typeof(CustomizeQuickAccessBarPage));
    }

    public void ShowCustomizeRibbonDialog()
    {
      ShowCustomizeDialog(typeof(CustomizeRibbonPage));
    }

    public void ShowKeyboardShortcutsDialog()
    {
      new KeyboardShortcutsWindow(ApplicationModel) { Owner = this }.ShowDialog();
    }

    public void ShowDisclaimerDialog()
    {
      // The stored flag (true when never written) seeds the dialog. Whatever the dialog's
      // ShowDisclaimerAtStart ends as is written back under the same key after it closes.
      bool hideDisclaimerByDefault = UserSettingsMethods.ReadBool(ApplicationModel.UserSettings,
        "ShowDisclaimer", true);
      DisclaimerWindow disclaimerWindow =
        new DisclaimerWindow(ApplicationModel.Configuration.ApplicationVersion.DisplayName,
          ApplicationModel, null, hideDisclaimerByDefault, true)
        { Owner = this, WindowStartupLocation = WindowStartupLocation.CenterOwner };

      disclaimerWindow.ShowDialog();
      UserSettingsMethods.WriteBool(ApplicationModel.UserSettings, "ShowDisclaimer",
        disclaimerWindow.ShowDisclaimerAtStart);
    }

    public void ShowWindowsDialog()
    {
      new WindowsWindow(ApplicationModel.WindowManager.Windows, ApplicationModel)
        { Owner = this }.ShowDialog();
    }
    // --------------------------------------------------------------------------------------------

    void IMainWindowServices.SetIsVisible(bool value)
    {
      // The window and the tray icon alternate: showing hides the icon, hiding shows it. If the
      // configuration disallows the icon, a hidden window has no visible entry point here.
      if (value)
      {
        Show();
        HideTrayIcon();
      }
      else
      {
        Hide();
        ShowTrayIcon();
      }
    }
    // --------------------------------------------------------------------------------------------

    void IMainWindowServices.SetFullScreen(bool value)
    {
      // Floating pane windows follow the flag first, in both directions. Without a current
      // Application they are skipped.
      IEnumerable<FloatingPaneWindow> floatingPaneWindows =
        Application.Current?.Windows.OfType<FloatingPaneWindow>();
      if (floatingPaneWindows != null)
      {
        foreach (FloatingPaneWindow floatingPaneWindow in floatingPaneWindows)
        {
          FullScreenBehavior.SetFullScreen(floatingPaneWindow, value);
        }
      }

      if (value)
      {
        // Entering full screen hides the ribbon and the window's caption buttons, then shows the
        // strip and shrinks it from 30 to 6 over two seconds with the shared ease.
        FullScreenBehavior.SetFullScreen(this, true);
        ToggleSystemMenuVisibility(false);
        MyRibbon.Visibility = Visibility.Collapsed;

        FullScreenButtonBorder.Visibility = Visibility.Visible;

        DoubleAnimation animation = new DoubleAnimation(FullScreenButtonBorderMaxHeight,
          FullScreenButtonBorderMinHeight, new TimeSpan(0, 0, 2))
        { EasingFunction = slideFullScreenButtonBorderEase };
        FullScreenButtonBorder.BeginAnimation(HeightProperty, animation);
      }
      else
      {
        // Leaving full screen collapses the strip before clearing the flag, then restores the
        // ribbon and the caption buttons.
        FullScreenButtonBorder.Visibility = Visibility.Collapsed;
        FullScreenBehavior.SetFullScreen(this, false);
        MyRibbon.Visibility = Visibility.Visible;
        ToggleSystemMenuVisibility(true);
      }
    }

    void ICommandServices.InvalidateCommandStates()
    {
      // Forces WPF to raise RequerySuggested, which reaches OnCommandManagerRequerySuggested and
      // refreshes the view model's command states.
      CommandManager.InvalidateRequerySuggested();
    }
    // --------------------------------------------------------------------------------------------

    internal static void OpenContextHelp(object sender, ContextHelpBehavior.ContextHelpEventArgs args)
    {
      // Resolution order: an IWindowHelpOpener data context that opens help itself ends the
      // lookup. Otherwise an id it supplied through its out parameter is used, and failing that
      // the IHelpIdAccess HelpId. With no id, args stays unhandled.
      FrameworkElement element = sender as FrameworkElement;
      IWindowHelpOpener helpOpener = element?.DataContext as IWindowHelpOpener;

      string helpId = null;
      if ((helpOpener != null) && helpOpener.OpenHelp(out helpId))
      {
        args.Handled = true;
        return;
      }

      // An id returned by a failed OpenHelp call takes precedence over the data context's
      // IHelpIdAccess id.
      if (helpId.IsNullOrEmpty())
      {
        helpId = (element?.DataContext as IHelpIdAccess)?.HelpId;
      }

      if (!helpId.IsNullOrEmpty())
      {
        args.HelpProvider.OpenHelp(helpId);
        args.Handled = true;
      }
    }
    // --------------------------------------------------------------------------------------------

    internal static void SetUpdateFloatingWindowTitles(LayoutPanel window, string value)
    {
      // A null panel is ignored.
      window?.SetValue(UpdateFloatingWindowTitlesProperty, value);
    }

    internal static string GetUpdateFloatingWindowTitles(LayoutPanel window)
    {
      // Returns null for a null panel or an unset value.
      return window?.GetValue(UpdateFloatingWindowTitlesProperty) as string;
    }

    internal void HideAutoHiddenWindows(bool hideInactiveOnly)
    {
      // Passes the flag straight to the layout manager.
      LayoutManager.HideAutoHiddenWindows(hideInactiveOnly);
    }
    // --------------------------------------------------------------------------------------------

    private static void OnUpdateFloatingWindowTitlesPropertyChanged(DependencyObject d,
      DependencyPropertyChangedEventArgs args)
    {
      ((Application.Current?.MainWindow as MainWindow)?.LayoutManager)?.
        UpdateFloatingPaneWindowTitles();
    }
    // --------------------------------------------------------------------------------------------

    private void OnStateChanged(object sender, EventArgs e)
    {
      // Only transitions into or out of Minimized reach the window manager. Minimized→Maximized
      // reports false, while Normal→Maximized reports nothing. WindowStateChanged is raised for
      // every change.
      WindowState state = windowState;
      windowState = WindowState;
      if ((windowState == WindowState.Minimized) ||
          (state == WindowState.Minimized))
      {
        ApplicationModel.WindowManager.OnMainWindowMinimizedChanged(
          windowState == WindowState.Minimized);
      }
      WindowStateChanged?.Invoke(this, EventArgs.Empty);
    }
    // --------------------------------------------------------------------------------------------

    private void ShowTrayIcon()
    {
      // The icon is built once and reused; later calls only make it visible again. If the
      // configuration disallows it, trayIcon stays null and nothing is shown.
      if ((trayIcon == null) && ApplicationModel.Configuration.ShowTrayIconIfHidden)
      {
        IProductVersion version = ApplicationModel.Configuration.ApplicationVersion;

        trayIcon = new NotifyIcon();
        trayIcon.Text = string.Format(Resource.ActivateTrayIconToolTipFormat, version.DisplayName,
          version.ReleaseName);
        // Double-clicking the icon and its single menu item both lead to ShowAndActivate.
        trayIcon.DoubleClick += (sender, args) => ShowAndActivate();

        trayIcon.ContextMenuStrip = new ContextMenuStrip();

        // Uses the icon associated with the entry assembly's file.
        trayIcon.Icon = System.Drawing.Icon.ExtractAssociatedIcon(
          Assembly.GetEntryAssembly().Location);
        ToolStripMenuItem item = new ToolStripMenuItem(Resource.ActivateTrayIconMenuItemCaption);
        item.Click += (sender, args) => ShowAndActivate();
        trayIcon.ContextMenuStrip.Items.Add(item);
      }

      if (trayIcon != null)
      {
        trayIcon.Visible = true;
      }
    }

    private void HideTrayIcon()
    {
      if (trayIcon != null)
      {
        trayIcon.Visible = false;
      }
    }

    private void ShowAndActivate()
    {
      // Visibility is requested through the application model rather than by calling Show
      // directly; activation follows.
      ApplicationModel.IsVisible = true;
      Activate();
    }

    private void ExportDefaultViewSetLayout()
    {
      // A null or empty file name skips the export. A message in the result is submitted to the
      // message handler instead of being thrown.
      string layoutFileName = ApplicationModel.Configuration.DefaultViewSetLayoutExportFile;
      if (!layoutFileName.IsNullOrEmpty())
      {
        Result result = ApplicationModel.WindowManager.ViewSets.ExportSettings(layoutFileName);
        if (result.Message != null)
        {
          ApplicationModel.MessageHandler.Submit(result.Message);
        }
      }
    }

    private void ShowCustomizeDialog(Type selectedPageType)
    {
      new CustomizeWindow(ApplicationModel, selectedPageType) { Owner = this }.ShowDialog();
    }

    private void ToggleSystemMenuVisibility(bool isVisible)
    {
      // Searches the visual tree for the ribbon's control-box container whose parent Grid is named
      // PART_Buttons. It toggles that grid and stops at the first match; if none is found, nothing
      // changes.
      foreach (DependencyObject visualDescendant in WpfHelper.GetVisualDescendants(this, true))
      {
        if (visualDescendant is RibbonControlBoxContainer systemMenuContainer)
        {
          if (systemMenuContainer.Parent is Grid systemMenuGrid &&
              (systemMenuGrid.Name == "PART_Buttons"))
          {
            systemMenuGrid.Visibility = isVisible ? Visibility.Visible : Visibility.Collapsed;
            break;
          }
        }
      }
    }
    // --------------------------------------------------------------------------------------------

    private void OnSourceInitialized(object sender, EventArgs eventArgs)
    {
      // When the working area cannot be serialized, the first FrameLayoutManager among the layout
      // group's visual children becomes the layout manager's document dock manager. That may be
      // null when none exists.
      if (!GroupContentSelector.CanSerializeWorkingArea)
      {
        FrameLayoutManager metaFrameLayoutManager = LayoutTreeHelper.GetVisualChildren(
          LayoutManagerLayoutGroup).OfType<FrameLayoutManager>().FirstOrDefault();
        LayoutManager.SetDocumentDockLayoutManager(metaFrameLayoutManager);
      }

      // Enables visual styles for the Windows Forms parts used by this window, such as the tray
      // icon's context menu.
      System.Windows.Forms.Application.EnableVisualStyles();

      IUserSettings userSettings = ApplicationModel.UserSettings;

      // When nothing is stored, the position defaults to int.MinValue and the size to 0. The
      // rectangle is passed through TransformFromDevice before it is compared with
      // SystemParameters values, which are in device-independent units.
      Rect rect = new Rect((double)userSettings.ReadInt("MainWindowNormalPositionX", int.MinValue),
        (double)userSettings.ReadInt("MainWindowNormalPositionY", int.MinValue),
        (double)userSettings.ReadInt("MainWindowNormalPositionWidth", 0),
        (double)userSettings.ReadInt("MainWindowNormalPositionHeight", 0));
      Coordinates.TransformFromDevice(ref rect);
      if (!rect.IsEmpty)
      {
        Rect systemRect = new Rect(SystemParameters.VirtualScreenLeft,
            SystemParameters.VirtualScreenTop, SystemParameters.VirtualScreenWidth,
            SystemParameters.VirtualScreenHeight);
        // The saved window counts as usable only if at least 100×100 of it overlaps the virtual
        // screen. A rect that misses the screen gives Rect.Empty, whose negative-infinity width
        // fails the check.
        Rect validRect = Rect.Intersect(systemRect, rect);

        if ((validRect.Width >= MinimalWindowSize) && (validRect.Height >= MinimalWindowSize))
        {
          // The full saved rectangle is applied, not the clipped intersection. A window saved at X
          // = −1000 with width 1200 overlaps a screen starting at 0 by 200, so it is restored at
          // −1000.
          WindowStartupLocation = WindowStartupLocation.Manual;
          Width = rect.Width;
          Height = rect.Height;
          Left = rect.Left;
          Top = rect.Top;
        }
      }

      // Maximizing after the normal bounds are set means a later restore returns to those bounds.
      if (UserSettingsMethods.ReadBool(userSettings, "MainWindowMaximized", false))
      {
        WindowState = WindowState.Maximized;
      }

      // The layout is initialized last, after the window's placement has been settled.
      LayoutManager.InitializeLayout();
    }

    private void OnContentRendered(object sender, EventArgs eventArgs)
    {
      // Clears the startup Topmost, then brings the window forward and focuses it. The handler
      // detaches itself, so this runs only on the first render.
      Topmost = false;

      Activate();
      Focus();

      ContentRendered -= OnContentRendered;
    }

    private void OnCommandManagerRequerySuggested(object sender, EventArgs args)
    {
      ViewModel.RefreshCommandStates();
    }

    private void FillBackstage(BackstageViewModel backstageViewModel)
    {
      // Backstage items are created in view-model order. Windows become tabs, menu buttons become
      // buttons, separators become separators, and any other item type is skipped.
      foreach (IKeyTipSupport item in backstageViewModel.Items)
      {
        BackstageWindowViewModel windowViewModel = item as BackstageWindowViewModel;
        if (windowViewModel != null)
        {
          AddBackstageTab(windowViewModel);
        }
        else
        {
          MenuButtonViewModel buttonViewModel = item as MenuButtonViewModel;
          if (buttonViewModel != null)
          {
            AddBackstageButton(buttonViewModel);
          }
          else if (item is MenuSeparatorViewModel)
          {
            Backstage.Items.Add(new BackstageSeparatorItem());
          }
        }
      }
    }

    private void AddBackstageButton(MenuButtonViewModel buttonViewModel)
    {
      // Caption, glyph and help id follow the view model through one-way bindings; command and key
      // tip are copied once.
      BackstageButtonItem button = new BackstageButtonItem { Backstage = Backstage,
        Command = buttonViewModel.Command, KeyTip = buttonViewModel.KeyTip,
        DataContext = buttonViewModel };
      button.SetBinding(BackstageItem.ContentProperty,
        new Binding(nameof(MenuButtonViewModel.Caption)) { Source = buttonViewModel,
          Mode = BindingMode.OneWay });
      button.SetBinding(BackstageItemWithImage.GlyphProperty,
        new Binding(nameof(MenuButtonViewModel.Icon)) { Source = buttonViewModel,
          Mode = BindingMode.OneWay });
      button.SetBinding(ContextHelpBehavior.HelpIdProperty,
        new Binding(nameof(MenuButtonViewModel.HelpId)) { Source = buttonViewModel,
          Mode = BindingMode.OneWay });

      // The screen tip is only built when the view model asks for it. Its header comes from the
      // tooltip bindings, and its body shows the description and large icon.
      if (buttonViewModel.ShowScreenTip)
      {
        SuperTip screenTip = new SuperTip();
        SuperTipControl screenTipControl = new SuperTipControl { SuperTip = screenTip };

        SuperTipHeaderItem headerItem = new SuperTipHeaderItem();
        headerItem.SetBinding(SuperTipItem.ContentProperty,
          new Binding(nameof(MenuButtonViewModel.Tooltip)) { Source = buttonViewModel,
            Mode = BindingMode.OneWay });
        headerItem.SetBinding(SuperTipItem.ContentProperty,
          new Binding(nameof(MenuButtonViewModel.TooltipAndShortcut))
          { Source = buttonViewModel, Mode = BindingMode.OneWay });

        SuperTipItem contentItem = new SuperTipItem();
        contentItem.SetBinding(SuperTipItem.ContentProperty,
          new Binding(nameof(MenuButtonViewModel.Description)) { Source = buttonViewModel,
            Mode = BindingMode.OneWay });
        contentItem.SetBinding(SuperTipItem.GlyphProperty,
          new Binding(nameof(MenuButtonViewModel.LargeIcon)) { Source = buttonViewModel,
            Mode = BindingMode.OneWay });

        screenTip.Items.Add(headerItem);
        screenTip.Items.Add(contentItem);
        button.ToolTip = screenTipControl;
        // Lets the tip appear even while the button's command is disabled.
        ToolTipService.SetShowOnDisabled(button, true);
      }

      // Visible = false collapses the button, so it takes no space in the backstage.
      button.SetBinding(VisibilityProperty,
        new Binding(nameof(MenuButtonViewModel.Visible)) { Source = buttonViewModel,
          Mode = BindingMode.OneWay, Converter = FalseToCollapsedValueConverter });
      Backstage.Items.Add(button);
    }

    private void AddBackstageTab(BackstageWindowViewModel windowViewModel)
    {
      // The tab's caption, enabled state and visibility follow the view model. Context help on
      // both the tab and its content pane resolves through OpenContextHelp.
      BackstageTabItem tab = new BackstageTabItem { DataContext = windowViewModel };
      tab.Backstage = Backstage;
      tab.KeyTip = windowViewModel.KeyTip;
      tab.SetBinding(BackstageItem.ContentProperty,
        new Binding(nameof(BackstageWindowViewModel.Caption)) { Source = windowViewModel,
          Mode = BindingMode.OneWay });
      ContextHelpBehavior.AddContextHelpHandler(tab, OnContextHelp);
      tab.SetBinding(IsEnabledProperty,
        new Binding(nameof(BackstageWindowViewModel.IsEnabled)) { Source = windowViewModel,
          Mode = BindingMode.OneWay });
      tab.SetBinding(VisibilityProperty,
        new Binding(nameof(BackstageWindowViewModel.Visible)) { Source = windowViewModel,
          Mode = BindingMode.OneWay, Converter = FalseToCollapsedValueConverter });

      // The pane displays whatever the view model's RootElement currently is.
      ContentControl controlPane = new ContentControl { DataContext = windowViewModel };
      controlPane.SetBinding(ContentControl.ContentProperty,
        new Binding(nameof(BackstageWindowViewModel.RootElement)) { Source = windowViewModel,
          Mode = BindingMode.OneWay });
      ContextHelpBehavior.AddContextHelpHandler(controlPane, OnContextHelp);

      tab.ControlPane = controlPane;
      Backstage.Items.Add(tab);
    }

    private void OnRibbonBackstageOpened(object sender, EventArgs e)
    {
      // While the backstage is open the docking layout is collapsed and hidden; closing the
      // backstage only makes it visible again.
      LayoutManager.Collapse(true);
      LayoutManager.Visibility = Visibility.Hidden;
    }

    private void OnRibbonBackstageClosed(object sender, EventArgs e)
    {
      LayoutManager.Visibility = Visibility.Visible;
    }

    private void OnRibbonPageGroupControlLoaded(object sender, RoutedEventArgs e)
    {
      // Gives the group's SuperTip the group's data context, so the tip's bindings resolve against
      // the group view model.
      RibbonPageGroup group = (sender as RibbonPageGroupControl)?.PageGroup;
      if (group?.SuperTip is SuperTip screenTip)
      {
        screenTip.DataContext = group.DataContext;
      }
    }

    private void OnRibbonPopupMenuShowing(object sender, RibbonPopupMenuShowingEventArgs e)
    {
      // Suppress context menu for ribbon gallery items.

      if (sender is DevExpress.Xpf.Ribbon.RibbonControl)
      {
        // For popups raised by the ribbon control itself, the menu is cancelled when the mouse is
        // over an item link control that has a data context, or when the mouse is over no element
        // at all.
        if (Mouse.DirectlyOver is DependencyObject source)
        {
          IBarItemLinkControl itemLinkControl =
            LayoutHelper.FindParentObject<IBarItemLinkControl>(source);
          if ((itemLinkControl?.DataContext != null))
          {
            e.Cancel = true;
          }
        }
        else
        {
          e.Cancel = true;
        }
      }

      if (!e.Cancel)
      {
        // Add links to customize ribbon dialogs at context menu for whole ribbon.

        CommonBarItemCollection menuItems = e.Menu?.Items;
        // Insertions need at least three items. With items a,b,c,d,e the toolbar button goes at
        // index 2 (a,b,Q,c,d,e). Because the count is then 6, the ribbon button goes at index 5
        // (a,b,Q,c,d,R,e).
        if ((menuItems != null) && (menuItems.Count >= 3))
        {
          BarButtonItem toolBarButton = BarItemMethods.CreateMenuButton(
            "Application.Command.ShowCustomizeQuickAccessToolbarDialog",
            ApplicationModel.CommandRegistry);
          if (toolBarButton != null)
          {
            menuItems.Insert(menuItems.Count - 3, toolBarButton);
          }

          // The ribbon-customize entry appears only when the configuration allows ribbon
          // customization.
          if (ApplicationModel.Configuration.MayCustomizeRibbon)
          {
            BarButtonItem ribbonButton = BarItemMethods.CreateMenuButton(
              "Application.Command.ShowCustomizeRibbonDialog",
              ApplicationModel.CommandRegistry);
            if (ribbonButton != null)
            {
              menuItems.Insert(menuItems.Count - 1, ribbonButton);
            }
          }
        }

        if (e.Menu != null)
        {
          // Close all open popups when hitting the escape key.

          e.Menu.PreviewKeyDown += (menuSender, keyArgs) =>
          {
            if (keyArgs.Key == Key.Escape)
            {
              PopupMenuManager.CloseAllPopups();
            }
          };
        }
      }
    }

    private void OnRibbonToolbarCustomizationMenuShowing(object sender,
      ToolbarCustomizationMenuShowingEventArgs e)
    {
      // Add links to customize ribbon dialogs at context menu at QAB or link
      // pane.

      CommonBarItemCollection menuItems = e.Menu?.Items;
      // With items a,b,c, the toolbar button is inserted before the last item (a,b,Q,c), and the
      // ribbon button, if allowed, goes first (R,a,b,Q,c).
      if (menuItems != null)
      {
        BarButtonItem toolBarButton =
          BarItemMethods.CreateMenuButton(
            "Application.Command.ShowCustomizeQuickAccessToolbarDialog",
            ApplicationModel.CommandRegistry);
        if (toolBarButton != null)
        {
          menuItems.Insert(menuItems.Count - 1, toolBarButton);
        }

        if (ApplicationModel.Configuration.MayCustomizeRibbon)
        {
          BarButtonItem ribbonButton = BarItemMethods.CreateMenuButton(
            "Application.Command.ShowCustomizeRibbonDialog",
            ApplicationModel.CommandRegistry);
          if (ribbonButton != null)
          {
            menuItems.Insert(0, ribbonButton);
          }
        }
      }
    }

    private void OnContextHelp(object sender, ContextHelpBehavior.ContextHelpEventArgs args)
    {
      // Instance wrapper so the static resolver can be registered as a handler on backstage tabs
      // and panes.
      OpenContextHelp(sender, args);
    }

    private void OnFullScreenButtonBorderMouseEnter(object sender, MouseEventArgs e)
    {
      // Zero duration makes the strip jump to full height on hover. BeginAnimation replaces any
      // running shrink animation.
      DoubleAnimation animation = new DoubleAnimation(FullScreenButtonBorderMaxHeight,
        new TimeSpan(0, 0, 0));
      FullScreenButtonBorder.BeginAnimation(HeightProperty, animation);
    }

    private void OnFullScreenButtonBorderMouseLeave(object sender, MouseEventArgs e)
    {
      // Shrinks back to 6 over one second with the shared ease.
      DoubleAnimation animation = new DoubleAnimation(FullScreenButtonBorderMinHeight,
        new TimeSpan(0, 0, 1)) { EasingFunction = slideFullScreenButtonBorderEase };
      FullScreenButtonBorder.BeginAnimation(HeightProperty, animation);
    }

    private void OnNavigationBarButtonItemLinkControlMouseEnter(object sender, MouseEventArgs e)
    {
      // The sender is either a link control or a TextBlock inside one. Only in the TextBlock case
      // is a FlyoutControl searched for, so a direct link-control sender leaves settings null and
      // changes nothing.
      IBarItemLinkControl barItemLinkControl = sender as IBarItemLinkControl;

      UIElement lightweightBarItemLinkControl = null;
      FlyoutSettings settings = null;
      TextBlock textLabel = sender as TextBlock;

      if ((barItemLinkControl == null) && (textLabel != null))
      {
        // A regular BarItemLinkControl ancestor is preferred, and the lightweight variant is tried
        // only when none is found.
        barItemLinkControl = WpfHelper.FindAncestor<BarItemLinkControl>(textLabel);

        if (barItemLinkControl == null)
        {
          barItemLinkControl = WpfHelper.FindAncestor<LightweightBarItemLinkControl>(textLabel);
          if (barItemLinkControl != null)
          {
            lightweightBarItemLinkControl = barItemLinkControl as LightweightBarItemLinkControl;
          }
        }
        else
        {
          lightweightBarItemLinkControl = barItemLinkControl as BarItemLinkControl;
        }

        if (lightweightBarItemLinkControl != null)
        {
          foreach (DependencyObject visualDescendant in
            WpfHelper.GetVisualDescendants(lightweightBarItemLinkControl, true))
          {
            // When several FlyoutControls are present, the last one found supplies the settings.
            if (visualDescendant is FlyoutControl flyoutControl)
            {
              settings = flyoutControl.ActualSettings;
            }
          }
        }
      }

      if (barItemLinkControl != null)
      {
        NavigationBarViewsetViewModel viewsetViewModel =
          barItemLinkControl.DataContext as NavigationBarViewsetViewModel;
        if ((viewsetViewModel != null) && (settings != null))
        {
          // The flyout indicator is shown only when the view set can be opened.
          settings.ShowIndicator = viewsetViewModel.CanOpen;
        }
      }
    }

    private void OnFrameLayoutManagerDragOver(object sender, DragEventArgs e)
    {
      if (e.OriginalSource is DependencyObject dragOrigin)
      {
        BaseLayoutItem layoutItem = DockLayoutManager.GetLayoutItem(dragOrigin);
        if (layoutItem != null)
        {
          // Moving onto a different item restarts the clock. Staying on the same item for more
          // than 2 seconds activates it and restarts the clock, so during a long hover it
          // activates at about 2 s, then again after each further 2 s.
          if (layoutItem != lastDragDestination)
          {
            lastDragDestination = layoutItem;
            lastDragDestinationTime = DateTime.Now;
          }
          else
          {
            TimeSpan dragInterval = DateTime.Now.Subtract(lastDragDestinationTime);
            if (dragInterval.TotalSeconds > 2.0)
            {
              LayoutManager.Activate(layoutItem);
              lastDragDestinationTime = DateTime.Now;
            }
          }
        }
      }
    }

    [SuppressMessage("Globalization", "CA1303:Pass literals as localized parameters",
      Justification = "It's a framework method which is only defended by a '?'")]
    private void EnableKeyboardCues(DependencyObject element, bool enable)
    {
      // Reads the non-public static ShowKeyboardCuesProperty of KeyboardNavigation by reflection.
      // For a static field, GetValue ignores its instance argument. If the field or element is
      // missing, nothing is set.
      FieldInfo showKeyboardCuesPropertyField = typeof(KeyboardNavigation)?.
        GetField("ShowKeyboardCuesProperty", BindingFlags.Static | BindingFlags.NonPublic);
      if ((showKeyboardCuesPropertyField != null) && (element != null))
      {
        DependencyProperty showKeyboardCuesProperty =
          showKeyboardCuesPropertyField.GetValue(element) as DependencyProperty;
        if (showKeyboardCuesProperty != null)
        {
          element.SetValue(showKeyboardCuesProperty, enable);
        }
      }
    }
  }
}
