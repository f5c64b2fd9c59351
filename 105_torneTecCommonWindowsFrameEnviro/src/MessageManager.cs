/*
 * Wraps an advanced message handler for the frame. The constructor creates the handler and cancels
 * startup through the shutdown callback if that fails, then configures product information, log
 * metadata and the message dialog service, and writes the log header. Log, Submit, Display and
 * Confirm all go through SubmitMessage, which turns a message-info tree into handler messages with
 * one dialog format. Shutdown writes a completion entry and a log terminator, then destroys the
 * handler; after that, submissions are traced and dropped. A nested adapter routes the handler's
 * own tracing into the frame logger.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Security.Principal;

using torneTec.Common.Configuration;
using torneTec.Common.MessageHandler;
using torneTec.Common.MessageHandler.ComAdapter;
using torneTec.Common.MessageHandler.Diagnostics;
using torneTec.Common.TraceLog;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.Environment
{
	internal class MessageManager : IMessageHandler
	{
		/// <summary>
		/// The main module number of the message handler.
		/// </summary>
		private const int MessageHandlerMainModuleNumber = 2;

		/// <summary>
		/// The submodul number of the message handler.
		/// </summary>
		private const int MessageHandlerSubmoduleNumber = 330;

		/// <summary>
		/// The frame component name.
		/// </summary>
		private const string MessageHandlerModuleName = "Application";

		/// <summary>
		/// Created once in the constructor and destroyed in Shutdown; every other member assumes it
		/// exists.
		/// </summary>
		private readonly IMessageHandlerAdvanced messageHandler;

		private readonly ITraceWriter traceWriter;

		/// <summary>
		/// Built in InitializeMessageHandler and reused at Shutdown, so the log header and the log
		/// terminator carry the same text.
		/// </summary>
		private string productDescription;

		/// <summary>
		/// Set by Shutdown; afterwards SubmitMessage drops messages and a second Shutdown does
		/// nothing.
		/// </summary>
		private bool isDisposed;

		internal MessageManager(MessageHandlerSettings settings, IEnvironmentAccessor2 environmentAccessor, IHelpProvider helpProvider, TraceLogTraceWriter traceWriter, IShutdown shutdown)
		{
			if (settings == null)
			{
				throw new ArgumentNullException(nameof(settings));
			}

			if (environmentAccessor == null)
			{
				throw new ArgumentNullException(nameof(environmentAccessor));
			}

			if (helpProvider == null)
			{
				throw new ArgumentNullException(nameof(helpProvider));
			}

			if (shutdown == null)
			{
				throw new ArgumentNullException(nameof(shutdown));
			}

			this.traceWriter = traceWriter ?? throw new ArgumentNullException(nameof(traceWriter));

			TraceMethods.Info(this.traceWriter, "Initializing message manager...");

			try
			{
				MessageHandlerAdvancedFactory factory = new MessageHandlerAdvancedFactory();
				this.messageHandler = factory.CreateMessageHandlerAdvanced(
					MessageManager.MessageHandlerMainModuleNumber,
					MessageManager.MessageHandlerSubmoduleNumber, MessageManager.MessageHandlerModuleName);

				if (this.messageHandler == null)
				{
					TraceMethods.Error(this.traceWriter, "Cannot create message handler.");
					// With Environment as the shutdown, CancelStartup throws; that exception is
					// caught just below, and the second CancelStartup call there throws again and
					// ends construction.
					shutdown.CancelStartup(ShutdownReason.NoMessageHandlerAdvanced);
				}
			}
			catch (Exception ex)
			{
				TraceMethods.Exception(this.traceWriter, "Cannot create message handler.", ex);
				shutdown.CancelStartup(ShutdownReason.NoMessageHandlerAdvanced);
			}

			// Reached only when a handler was created, because the cancel paths above leave by
			// exception when Environment is the shutdown.
			this.InitializeMessageHandler(settings, environmentAccessor, helpProvider, traceWriter);
		}

		/// <summary>
		/// True only in Dialog mode; setting false selects None. Environment sets it to true only
		/// while the window is visible and not automated.
		/// </summary>
		internal bool ShowDialogs
		{
			get => this.messageHandler.ProductInfo.DisplayMode == DisplayMode.Dialog;
			set => this.messageHandler.ProductInfo.DisplayMode = value ? DisplayMode.Dialog : DisplayMode.None;
		}

		public void Log(IMessageInfo messageInfo)
		{
			// Protocol format writes the message to the log only.
			this.SubmitMessage(null, messageInfo, DialogFormat.Protocol);
		}

		public void Submit(IMessageInfo messageInfo)
		{
			this.SubmitMessage(null, messageInfo, DialogFormat.Submit);
		}

		public void Display(IntPtr ownerWindow, IMessageInfo messageInfo)
		{
			if (messageInfo == null)
			{
				throw new ArgumentNullException(nameof(messageInfo));
			}

			// The whole child tree is submitted first; a null result (after Shutdown, or if the
			// handler creates nothing) means no dialog is shown.
			IMessage mainMessage = this.SubmitMessage(null, messageInfo, DialogFormat.Dialog);
			if (mainMessage != null)
			{
				IMessage detailsMessage = null;
				// The main message is passed as the details message only when the info has
				// children; otherwise details stay null.
				if (messageInfo.Children.Count > 0)
				{
					detailsMessage = mainMessage;
				}

				this.messageHandler.DisplayMessages(ownerWindow, mainMessage, detailsMessage);
			}
		}

		public bool Confirm(IntPtr ownerWindow, IMessageInfo messageInfo)
		{
			if (messageInfo == null)
			{
				throw new ArgumentNullException(nameof(messageInfo));
			}

			IMessage mainMessage = this.SubmitMessage(null, messageInfo, DialogFormat.YesNo);
			if (mainMessage != null)
			{
				IMessage detailsMessage = null;
				if (messageInfo.Children.Count > 0)
				{
					detailsMessage = mainMessage;
				}

				// Only a Yes answer counts as confirmation; any other dialog result returns false.
				return this.messageHandler.DisplayMessages(ownerWindow, mainMessage, detailsMessage) == DialogResultCode.Yes;
			}

			// With no message created (for example after Shutdown), the question counts as
			// confirmed.
			return true;
		}

		/// <summary>
		/// Performs the shutdown.
		/// </summary>
		internal void Shutdown()
		{
			if (!this.isDisposed)
			{
				this.isDisposed = true;

				// The completion entry is written directly to the handler because SubmitMessage
				// would drop it now that isDisposed is set.
				IMessageInfo messageInfo = FrameMessages.ShutdownComplete();
				this.messageHandler.SubmitChildMessage(messageInfo.MessageCode, ToSeverity(messageInfo.Severity), DialogFormat.Protocol, null, null, null);
				this.messageHandler.ProductInfo.WriteProductLogTerminator(this.productDescription);

				TraceMethods.Info(this.traceWriter, "Destroying message handler.");
				// Must come last: the entry and the terminator above still need a live handler.
				this.messageHandler.DestroyMessageHandler();
			}
		}

		/// <summary>
		/// Maps the frame severity to the handler severity; Information becomes Info, and any value
		/// outside the five cases throws.
		/// </summary>
		private static torneTec.Common.MessageHandler.Severity ToSeverity(Severity severity)
		{
			switch (severity)
			{
				case Severity.Undefined:
					return torneTec.Common.MessageHandler.Severity.Undefined;
				case Severity.Information:
					return torneTec.Common.MessageHandler.Severity.Info;
				case Severity.Warning:
					return torneTec.Common.MessageHandler.Severity.Warning;
				case Severity.Error:
					return torneTec.Common.MessageHandler.Severity.Error;
				case Severity.Debug:
					return torneTec.Common.MessageHandler.Severity.Debug;
				default:
					throw new ArgumentOutOfRangeException(nameof(severity), severity, null);
			}
		}

		/// <summary>
		/// Lazy iterator: a null parameter list yields an empty sequence, and items are created
		/// only when the handler enumerates them.
		/// </summary>
		private static IEnumerable<IParameterListItem> ToParameters(IEnumerable<string> parameters)
		{
			if (parameters != null)
			{
				foreach (string parameter in parameters)
				{
					yield return new ParameterListItem(parameter);
				}
			}
		}

		private void InitializeMessageHandler(MessageHandlerSettings settings, IEnvironmentAccessor2 environmentAccessor, IHelpProvider helpProvider, TraceLogTraceWriter logTraceWriter)
		{
			this.messageHandler.AddResourcePath(settings.MessageResourcePath);

			ISetProductInformation productInfo = this.messageHandler.ProductInfo;
			productInfo.TraceWriter = new MhTraceWriter(logTraceWriter);
			productInfo.ProductName = settings.ApplicationUniqueName;
			productInfo.SetLogFileDirectory(environmentAccessor);
			// Creation mode is switched to All only when requested; otherwise the handler's own
			// default stays in place.
			if (settings.SubmitTraceMessages)
			{
				productInfo.MessageCreationMode = MessageCreateMode.All;
			}

			productInfo.SetMetadata("InstallationGuid", settings.InstallationGuid);
			productInfo.SetMetadata("UniqueProductName", settings.ApplicationUniqueName);
			productInfo.SetMetadata("ProductVersion", settings.ApplicationVersion);

			try
			{
				string user = WindowsIdentity.GetCurrent().Name;
				// An empty name adds no User metadata; a SecurityException is traced and startup
				// continues without it.
				if (!string.IsNullOrEmpty(user))
				{
					productInfo.SetMetadata("User", user);
				}
			}
			catch (SecurityException ex)
			{
				TraceMethods.Exception(this.traceWriter, "Cannot query user name.", ex);
			}

			productInfo.ReadConfiguration(environmentAccessor.ReadSettingsGlobal);

			ManageMessageDialogService dialogService = new ManageMessageDialogService(this.messageHandler);
			// The dialog's help button opens topics through the help provider, which also logs the
			// request when help logging is on.
			dialogService.SetHelpProvider(helpProvider.OpenHelp);
			dialogService.IsHelpAvailable = settings.ShowMessageHelpButton;
			dialogService.ReadConfiguration(environmentAccessor.ReadSettingsGlobal);
			dialogService.ReadSettings(environmentAccessor.ReadSettings);

			// Example: display name "App", version "2.1" and product information "x64" give "App
			// 2.1 (x64)"; without product information, "App 2.1".
			this.productDescription = settings.ApplicationDisplayName + " " + settings.ApplicationVersion;
			if (!string.IsNullOrEmpty(settings.ProductInformation))
			{
				this.productDescription += " (" + settings.ProductInformation + ")";
			}

			productInfo.WriteProductLogHeader(this.productDescription, true);

			// Goes through SubmitMessage, which accepts it because isDisposed is still false
			// during construction.
			this.Log(FrameMessages.StartupInfo());
		}

		private IMessage SubmitMessage(IMessage parentMessage, IMessageInfo messageInfo, DialogFormat dialogFormat)
		{
			// The null check comes before the disposed check, so a null info throws even after
			// Shutdown.
			if (messageInfo == null)
			{
				throw new ArgumentNullException(nameof(messageInfo));
			}

			if (this.isDisposed)
			{
				TraceMethods.Error(this.traceWriter, $"Message submitted after exit, ignored. ID: {messageInfo.MessageCode}");
				return null;
			}

			IMessage message = this.messageHandler.SubmitChildMessage(
				messageInfo.MessageCode,
				ToSeverity(messageInfo.Severity),
				dialogFormat,
				ToParameters(messageInfo.Parameters),
				parentMessage,
				null);

			// Each child is submitted recursively with the created message as parent and the same
			// format; if the handler returns null, the whole subtree is skipped.
			if (message != null)
			{
				foreach (IMessageInfo childInfo in messageInfo.Children)
				{
					this.SubmitMessage(message, childInfo, dialogFormat);
				}
			}

			return message;
		}

		private class MhTraceWriter : torneTec.Common.MessageHandler.Diagnostics.ITraceWriter
		{
			private ILogger logger;

			internal MhTraceWriter(TraceLogTraceWriter logTraceWriter)
			{
				// Picks the handler trace level from the most detailed level the "MessageHandler"
				// logger has enabled. For example, Warning enabled but not Information or Trace
				// gives Info; with none of the checked levels enabled, it falls back to Error.
				this.logger = logTraceWriter.LoggerFactory.GetLogger("MessageHandler");
				if (logger.IsEnabled(LogLevel.Information) || logger.IsEnabled(LogLevel.Trace))
				{
					this.TraceLevel = torneTec.Common.MessageHandler.Diagnostics.TraceLevel.All;
				}
				else if (logger.IsEnabled(LogLevel.Warning))
				{
					this.TraceLevel = torneTec.Common.MessageHandler.Diagnostics.TraceLevel.Info;
				}
				else if (logger.IsEnabled(LogLevel.Error) || logger.IsEnabled(LogLevel.Critical))
				{
					this.TraceLevel = torneTec.Common.MessageHandler.Diagnostics.TraceLevel.Warning;
				}
				else
				{
					this.TraceLevel = torneTec.Common.MessageHandler.Diagnostics.TraceLevel.Error;
				}
			}

			public torneTec.Common.MessageHandler.Diagnostics.TraceLevel TraceLevel { get; set; }

			/// <summary>
			/// Each trace call is forwarded at its own level, whatever TraceLevel holds.
			/// </summary>
			public void TraceError(string message)
			{
				this.logger.Log(LogLevel.Error, message);
			}

			public void TraceInformation(string message)
			{
				this.logger.Log(LogLevel.Information, message);
			}

			public void TraceWarning(string message)
			{
				this.logger.Log(LogLevel.Warning, message);
			}
		}
	}
}
