using System;
using torneTec.Common.Help;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.Environment
{
	/// <summary>
	/// A class to provide operations to help with the usage of NXFrame.
	/// </summary>  
	internal class HelpProvider : IHelpProvider
	{
		private readonly HelpDeskSettings configuration;

		private readonly ITraceWriter traceWriter;

		private IHelpDesk helpDesk;

		private IMessageHandler messageHandler;

		private bool isDisposed;

		/// <summary>
		/// A constructor that initializes services to provide basic help functionalities.
		/// </summary>
		/// <param name="configuration">
		/// The configuration.
		/// </param>
		/// <param name="traceWriter">
		/// The trace writer.
		/// </param>
		internal HelpProvider(HelpDeskSettings configuration, ITraceWriter traceWriter)
		{
			this.configuration = configuration ?? throw new ArgumentNullException(nameof(configuration));
			this.traceWriter = traceWriter ?? throw new ArgumentNullException(nameof(traceWriter));
		}

		/// <summary>
		/// Gets the help desk instance.
		/// </summary>
		internal IHelpDesk HelpDesk
		{
			get
			{
				// Created lazily, once; after Shutdown no new access is created, so callers get
				// null.
				if (!this.isDisposed && this.helpDesk == null)
				{
					try
					{
						TraceMethods.Info(this.traceWriter, "Creating help desk access...");
						// The version numbers are cast to uint, so a negative value wraps to a
						// large number.
						this.helpDesk = HelpDeskFactory.CreateHelpDeskAccess(
							this.configuration.ProductName,
							(uint)this.configuration.ProductMajorVersion,
							(uint)this.configuration.ProductMinorVersion,
							System.Environment.MachineName,
							System.Environment.UserName);
						// A null result is only traced; the getter retries on the next access.
						if (this.helpDesk == null)
						{
							TraceMethods.Error(this.traceWriter, "Cannot create help desk access.");
						}
					}
					catch (Exception ex)
					{
						TraceMethods.Exception(this.traceWriter, "Cannot create help desk access.", ex);
					}
				}

				return this.helpDesk;
			}
		}

		/// <summary>
		/// Opens the help for the specified help id.
		/// </summary>
		/// <param name="helpId">
		/// The help key.
		/// </param>
		public void OpenHelp(string helpId)
		{
			TraceMethods.Info(this.traceWriter, $"Opening help ID: {helpId}");
			// Help requests are recorded as messages only once LogHelpRequests has supplied a
			// handler.
			this.messageHandler?.Submit(FrameMessages.OpeningHelpTopic(helpId));
			this.HelpDesk?.Open(string.Empty, helpId);
		}

		/// <summary>
		/// Performs the shutdown.
		/// </summary>
		internal void Shutdown()
		{
			if (!this.isDisposed)
			{
				this.isDisposed = true;

				if (this.helpDesk != null)
				{
					TraceMethods.Info(this.traceWriter, "Closing help desk.");
					this.helpDesk.Close();
					this.helpDesk = null;
					// The handler is cleared only when a help desk had been opened.
					this.messageHandler = null;
				}
			}
		}

		internal void LogHelpRequests(IMessageHandler handler)
		{
			this.messageHandler = handler;
		}
	}
}
