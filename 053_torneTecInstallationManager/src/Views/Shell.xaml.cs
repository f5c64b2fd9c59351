/*
 * Code-behind of the main window. After the window's content is first rendered it clears the
 * status bar, and while closing it publishes MainWindowClosingEvent through Prism's event
 * aggregator before the base close logic runs.
 */
using Prism.Events;
using Prism.Ioc;
using torneTec.InstallationManager.Events;
using torneTec.InstallationManager.Interfaces;
using torneTec.SessionManager;
using System;
using System.ComponentModel;
using System.Windows;

namespace torneTec.InstallationManager.Views
{
	public sealed partial class Shell
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Shell"/> class.
		/// </summary>
		public Shell()
		{
			InitializeComponent();
		}

		private void MainWindowContentRendered(object sender, EventArgs e)
		{
			// Exceptions are caught and logged, so a status-bar failure does not reach the
			// application's dispatcher exception handler.
			try
			{
				SessionManagerLogging.WriteInfoLogEntry( GetType() , "Start." , nameof( MainWindowContentRendered ) );
				IStatusBar statusBar = ContainerLocator.Current.Resolve<IStatusBar>();
				statusBar?.Clear();
				SessionManagerLogging.WriteInfoLogEntry( GetType() , "End." , nameof( MainWindowContentRendered ) );
			}
			catch (Exception ex)
			{
				SessionManagerLogging.WriteExceptionLogEntry( GetType() , true , ex , nameof( MainWindowContentRendered ) );
			}
		}
		protected override void OnClosing( CancelEventArgs e )
		{
			IEventAggregator eventAggregator = ContainerLocator.Current.Resolve<IEventAggregator>();
			if (eventAggregator != null)
			{
				var eventPublisher = eventAggregator.GetEvent<MainWindowClosingEvent>();
				if (eventPublisher == null)
				{
					SessionManagerLogging.WriteErrorLogEntry( GetType() , $"Could not get a {nameof( MainWindowClosingEvent )}." , nameof( OnClosing ) );
				}
				else
				{
					// Subscribers that run synchronously receive the same CancelEventArgs before
					// base.OnClosing, so setting Cancel there can keep the window open.
					eventPublisher.Publish( e );
				}
			}
			else
			{
				SessionManagerLogging.WriteErrorLogEntry( GetType() , $"Could not get an {nameof( IEventAggregator )} instance." , nameof( OnClosing ) );
			}

			base.OnClosing( e );
		}
	}
}
