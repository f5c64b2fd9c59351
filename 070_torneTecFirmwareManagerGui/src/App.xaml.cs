using System;
using System.Windows;
using Forms = System.Windows.Forms;

using torneTec.Common.Configuration;
using torneTec.Common.MessageHandler;
using torneTec.Common.MessageHandler.MessageWrapper;
using torneTec.FirmwareManager.Gui.Messages;
using torneTec.FirmwareManager.Gui.Models;
using torneTec.FirmwareManager.Gui.Utils;
using torneTec.FirmwareManager.Gui.Views;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.PlatformManagement.BasicControls.Views;
using torneTec.PlatformManagement.BasicControls.ViewModels;
using torneTec.SessionManager.Initialization;

namespace torneTec.FirmwareManager.Gui;

/// <summary>
///     Interaction logic for App.xaml
/// </summary>
public partial class App
{
	/// <summary>
	///     field for the environment accessor
	/// </summary>
	private EnvironmentAccessor _envAcc;


	private SplashWindowModel _model;


	/// <summary>
	///     keeps track of the successful initialization
	/// </summary>
	private bool _isInitialized;


	/// <summary>
	///     <see cref="ComponentServices" />
	/// </summary>
	private ComponentServices _componentServices;


	/// <summary>
	///     <see cref="ManageMessageDialogService" />
	/// </summary>
	private ManageMessageDialogService _dialogService;


	/// <summary>
	///     <see cref="IMessageHandlerAdvanced" />
	/// </summary>
	private IMessageHandlerAdvanced _messageHandler;


	/// <summary>
	///     <see cref="MessageWrapper" />
	/// </summary>
	private MessageWrapper _messageWrapper;


	/// <summary>
	///     <see cref="HelpManager" />
	/// </summary>
	private HelpManager _helpManager;


	private bool disposedValue;


	/// <summary>
	/// WPF requires the UI thread to be a single-threaded apartment.
	/// </summary>
	[STAThread]
	public static void Main()
	{
		try
		{
			var app = new App();
			app.InitializeComponent();
			app.Run();
		}
		catch (Exception)
		{
		}
	}


	public EnvironmentAccessor EnvAcc
	{
		get => _envAcc;
		set => _envAcc = value;
	}

	/// <summary>
	///     Message Dialog
	/// </summary>
	public IMessageHandlerAdvanced MessageHandler => _messageHandler;


	/// <summary>
	///     <see cref="MessageWrapper" />
	/// </summary>
	public MessageWrapper MessageWrapper => _messageWrapper;


	/// <summary>
	///     <see cref="HelpManager" />
	/// </summary>
	public HelpManager HelpManager => _helpManager;


	protected override void OnExit(ExitEventArgs e)
	{
		base.OnExit(e);

		// The wrapper and handler are fully set up only if OnStartup got through its try block;
		// otherwise this cleanup is skipped.
		if (_isInitialized)
		{
			// Do cleanup
			_messageWrapper.Dispose();
			_messageWrapper = null;

			_messageHandler.ProductInfo.WriteProductLogTerminator(Gui.Properties.Resources.ComponentName);
			_messageHandler.DestroyMessageHandler();
		}

		// Unregistering the service and disposing the workspace run on every exit, including a
		// failed startup.
		_messageHandler = null;
		// Unregister the service to prevent MAPort and MA launching the application
		Workspace.Instance.ServiceProvider
			.UnregisterService(typeof(IComponentServices).GUID);
		Workspace.Instance.Dispose();
	}


	protected override void OnStartup(StartupEventArgs e)
	{
		base.OnStartup(e);
		// ShowDialog returns bool?. Only true continues startup; false or null, from a startup
		// exception or a declined or closed disclaimer, leads to Shutdown.
		bool? dialog_result = true;

		Forms.Application.EnableVisualStyles();

		var productName = Gui.Properties.Resources.ProductName;

		// Until initialization succeeds, closing the disclaimer or splash window must not end the
		// process, so only an explicit Shutdown() exits here. The success handler switches this to
		// OnMainWindowClose.
		Current.ShutdownMode = ShutdownMode.OnExplicitShutdown;


		// Assembly resolve
		AssemblyResolve.AddSessionManagerDirectory();
		_envAcc = new EnvironmentAccessor();


		// Initialize Message Dialog with standard settings
		MessageHandlerAdvancedFactory factory = new MessageHandlerAdvancedFactory();
		// The wrapper is initialized with the same two numeric arguments and product name; keep
		// both calls in step.
		_messageHandler = factory.CreateMessageHandlerAdvanced(0x06, 0x00000738, productName);


		try
		{
			VersionProvider.GetAssemblyInformation();

			_messageHandler.AddResourcePath(_envAcc.ExecutablePath);

			// set log file directory
			_messageHandler.ProductInfo.SetLogFileDirectory(_envAcc);

			// set unique identifier
			_messageHandler.ProductInfo.SetMetadata("InstallationGuid", _envAcc.InstallationGuid);

			// set unique identifier
			_messageHandler.ProductInfo.SetMetadata("UniqueProductName", _envAcc.ProductName);

			// read configuration
			_messageHandler.ProductInfo.ReadConfiguration(_envAcc.ReadSettingsGlobal);

			// enable or disable logging, overrides settings
			_messageHandler.ProductInfo.Logging = true;

			// set display mode
			_messageHandler.ProductInfo.DisplayMode = DisplayMode.DmFileOnly;

			_messageHandler.ProductInfo.ProductName = productName;

			_dialogService = new ManageMessageDialogService(_messageHandler);

			// read configuration
			_dialogService.ReadConfiguration(_envAcc.ReadSettingsGlobal);

			// read user settings
			_dialogService.ReadSettings(_envAcc.ReadSettings);

			_messageWrapper = new MessageWrapper();

			_messageWrapper.Initialize(0x06, 0x00000738, productName);
			_messageWrapper.Submit(new InfoFwMgrStarting());

			_isInitialized = true;
		}
		catch (Exception ex)
		{
			// A plain MessageBox is used because the dialog service may not exist yet at this
			// point.
			MessageBox.Show(ex.Message, @"Error", MessageBoxButton.OK, MessageBoxImage.Error);
			dialog_result = false;
		}


		if (dialog_result == true)
		{
			Workspace.Instance.MessageHandler = MessageHandler;
			Workspace.Instance.DialogService = _dialogService;
			// The default of 1 shows the disclaimer when the setting is absent; any nonzero value
			// shows it.
			var showDisclaimer = Workspace.Instance.ReadSettings.ReadInt32(@"FirmwareManager\Settings", @"ShowDisclaimer", 1);

			if (Convert.ToBoolean(showDisclaimer))
			{
				var notification = new Disclaimer
				{
					WindowStartupLocation = WindowStartupLocation.CenterScreen
				};

				var disclaimerModel = new DisclaimerModel(notification)
				{
					AcceptText = Gui.Properties.Resources.TextAccept,
					IsDeclineVisible = true
				};

				dialog_result = notification.ShowDialog();

				showDisclaimer = Convert.ToInt32(disclaimerModel.ShowDisclaimer);

				// The stored value is written back even when the user declines, so the choice to
				// hide the disclaimer persists either way.
				Workspace.Instance.WriteSettings.WriteInt32(@"FirmwareManager\Settings", @"ShowDisclaimer", showDisclaimer);
			}
		}

		if (dialog_result == true)
		{
			var mainWindow = new MainWindow();

			Workspace.Instance.SetView(mainWindow);

			_componentServices = new ComponentServices(mainWindow);

			Workspace.Instance.ServiceProvider
				.RegisterService(_componentServices, typeof(IComponentServices).GUID);
			// The main window exists from here on but stays hidden until the platform search
			// succeeds.
			mainWindow.Visibility = Visibility.Hidden;


			{
				// create a splashscreen
				var splashscreen = new SplashWindow();

				// The splash is MainWindow while initialization runs.
				Current.MainWindow = splashscreen;

				// set parent window handle to make the error window act modal to the splashscreen
				_messageWrapper.SetParentWindowHandle1(new System.Windows.Interop.WindowInteropHelper(splashscreen).Handle);


				// Re-activate the help after message wrapper was (re-) initialized
				_helpManager = new HelpManager("FirmwareManager", _messageWrapper, mainWindow);

				// set new help manager in workspace
				Workspace.Instance.HelpManager = _helpManager;

				// set parent window handle to make the error window act modal to the splashscreen
				_messageWrapper.SetParentWindowHandle1(new System.Windows.Interop.WindowInteropHelper(splashscreen).Handle);


				// create model and assign to new splashscreen
				_model = new SplashWindowModel(splashscreen);

				_model.StatusText = Gui.Properties.Resources.TextInitializing;
				_model.InitializationSucceeded += model_InitializationSucceeded;
				_model.InitializationFailed += model_InitializationFailed;
				// While the splash is up, messages go to dialogs. Both outcome handlers set
				// file-only again.
				_messageHandler.ProductInfo.DisplayMode = DisplayMode.DmToMessageDialog;

				// show startup view
				splashscreen.Show();
			}
		}
		else
		{
			Current.MainWindow = null;
			Shutdown();
		}
	}


	private void model_InitializationFailed(object sender, EventArgs e)
	{
		// Both handlers detach both events, so whichever outcome fires first runs only once.
		_model.InitializationFailed -= model_InitializationFailed;
		_model.InitializationSucceeded -= model_InitializationSucceeded;
		_model.View.Close();
		_messageHandler.ProductInfo.DisplayMode = DisplayMode.DmFileOnly;

		if (_messageWrapper != null)
		{
			_messageWrapper.Submit(new ErrorInitializePlatformManagement());
		}

		// MainWindow is cleared before Shutdown so no stale splash reference remains.
		Current.MainWindow = null;
		Shutdown();
	}


	private void model_InitializationSucceeded(object sender, EventArgs e)
	{
		_messageHandler.ProductInfo.DisplayMode = DisplayMode.DmFileOnly;
		_model.InitializationFailed -= model_InitializationFailed;
		_model.InitializationSucceeded -= model_InitializationSucceeded;
		// From here, closing the main window ends the application.
		Current.ShutdownMode = ShutdownMode.OnMainWindowClose;

		// The startup completed has to run asynchronously,
		// otherwise the Firmware Manager will lock up at this
		var window = new ProgressWindow
		{
			Owner = _model.View,
			WindowStartupLocation = WindowStartupLocation.CenterOwner
		};


		// The progress window runs StartupCompleted as its background task. Its dialog result
		// decides whether startup continues.
		var viewModel = new ProgressWindowModel(window)
		{
			IsProgressIndeterminate = true,
			WindowTitle = "Performing platform search...",
			StatusText = "Seeking...",
			BackgroundTask = StartupCompleted
		};


		if (window.ShowDialog() != true)
		{
			if (Workspace.Instance.MessageWrapper != null)
			{
				Workspace.Instance.MessageWrapper.Submit(new ErrorInitializePlatformManagement());
			}

			Shutdown();
		}

		// MainWindow is reassigned before the splash is closed. Otherwise, under
		// OnMainWindowClose, closing the splash would end the application.
		Current.MainWindow = Workspace.Instance.MainWindow;

		Workspace.Instance.MainWindow.Visibility = Visibility.Visible;
		Workspace.Instance.MainWindow.Show();

		_model.View.Close();
	}


	/// <summary>
	/// The coordinator's result becomes the task result. The bar stays indeterminate.
	/// </summary>
	private bool StartupCompleted(Action<double, Tuple<double, string>> progressCallback)
	{
		return Workspace.Instance.PlatformManagementAccess.Coordinator.StartupCompleted();
	}


	#region IDisposable Members

	/// <summary>
	/// Repeated calls do nothing once disposedValue is set. Both fields may already be null after
	/// OnExit.
	/// </summary>
	protected virtual void Dispose(bool disposing)
	{
		if (!disposedValue)
		{
			if (disposing)
			{
				_messageWrapper?.Dispose();
				_messageWrapper = null;
				_model?.Dispose();
				_model = null;
			}

			disposedValue = true;
		}
	}


	#pragma warning disable CA1063
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	#endregion
}
