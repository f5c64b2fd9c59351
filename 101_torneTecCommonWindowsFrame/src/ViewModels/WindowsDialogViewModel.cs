/*
 * Backs a dialog listing the open windows that are docked as documents. Each window is wrapped in
 * a WindowListElementViewModel that tracks selection and relays caption changes. The activate,
 * save and close-windows commands act on the selected entries. The save and close commands are
 * enabled when at least one selected entry qualifies, and activation only when exactly one entry
 * is selected. Closed entries are removed and unhooked as they close; Destroy unhooks the rest,
 * while Dispose only releases the commands and does not call Destroy.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using torneTec.Common.Windows.Frame.Utilities;
using torneTec.Common.Windows.Frame.Environment;
using torneTec.Common.Windows.Frame.ViewModels;

namespace torneTec.Common.Windows.Frame.ViewModels
{
	/// <summary>
	///   Model for the dialog showing all currently open windows.
	/// </summary>
	internal class WindowsDialogViewModel : ViewModelBase
	{
		#region Construction and destruction

		internal WindowsDialogViewModel(IEnumerable<WindowViewModel> windows, IClosableDialog closable, IHelpProvider help)
		{
			Guard.NotNull(windows, nameof(windows));
			Guard.NotNull(closable, nameof(closable));
			Guard.NotNull(help, nameof(help));

			// Windows not docked as documents are never wrapped, so they never appear and get no
			// handler.
			foreach (WindowViewModel window in windows.Where(win => win.IsDockedAsDocument))
			{
				this.windows.Add(new WindowListElementViewModel(window));
			}

			this.closable = closable;
			this.help = help;
			this.activateWindowCommand = new RelayCommand(this.ExecuteActivateWindowCommand, this.CanExecuteActivateWindowCommand);
			this.saveWindowsCommand = new RelayCommand(this.ExecuteSaveWindowsCommand, this.CanExecuteSaveWindowsCommand);
			this.closeWindowsCommand = new RelayCommand(this.ExecuteCloseWindowsCommand, this.CanExecuteCloseWindowsCommand);
			this.closeCommand = new RelayCommand(this.ExecuteCloseCommand);
		}

		#endregion

		#region Public interface

		/// <summary>
		///   List of all windows.
		/// </summary>
		public ObservableCollection<WindowListElementViewModel> Windows
		{
			get { return this.windows; }
		}

		/// <summary>
		///   Gets the activate window command.
		/// </summary>
		/// <value>
		///   The activate window command.
		/// </value>
		public ICommand ActivateWindowCommand
		{
			get { return this.activateWindowCommand; }
		}

		/// <summary>
		///   Gets the saveWindows command.
		/// </summary>
		public ICommand SaveWindowsCommand
		{
			get { return this.saveWindowsCommand; }
		}

		/// <summary>
		///   Gets the closeWindows command.
		/// </summary>
		public ICommand CloseWindowsCommand
		{
			get { return this.closeWindowsCommand; }
		}

		/// <summary>
		///   Gets the close command.
		/// </summary>
		public ICommand CloseCommand
		{
			get { return this.closeCommand; }
		}
		
		/// <summary>
		///   Destroys this view model.
		/// </summary>
		public void Destroy()
		{
			foreach (WindowListElementViewModel windowModel in this.windows)
			{
				windowModel.Destroy();
			}
		}

		/// <summary>
		///   Releases all resources used by this object.
		/// </summary>
		public override void Dispose()
		{
			this.activateWindowCommand?.Dispose();
			this.saveWindowsCommand?.Dispose();
			this.closeWindowsCommand?.Dispose();
			this.closeCommand?.Dispose();

			base.Dispose();
		}

		#endregion

		#region Implementation

		internal void OpenHelp()
		{
			this.help.OpenHelp("Application.Help.WindowsDialog");
		}

		private bool CanExecuteCloseWindowsCommand(object obj)
		{
			// Uses the same filter as execution: a selected entry whose window accepts a close.
			return this.windows.Any(elem => elem.IsSelected && elem.Window.CanExecuteCloseCommand());
		}

		private void ExecuteCloseWindowsCommand(object obj)
		{
			// ToList takes a snapshot because entries are removed from windows inside the loop.
			// The first window that refuses to close stops the loop, leaving later selected
			// windows open and listed.
			foreach (WindowListElementViewModel elem in this.windows.Where(elem => elem.IsSelected && elem.Window.CanExecuteCloseCommand()).ToList())
			{
				if (!elem.Window.ExecuteCloseCommand())
				{
					break;
				}

				this.windows.Remove(elem);
				// Destroy detaches the caption handler from the closed window.
				elem.Destroy();
			}
		}

		private bool CanExecuteSaveWindowsCommand(object obj)
		{
			return this.windows.Any(elem => elem.IsSelected && elem.CanExecuteSaveCommand());
		}

		private void ExecuteSaveWindowsCommand(object obj)
		{
			// Saving stops at the first failed save, so later selected windows stay unsaved. The
			// collection is not modified here, so no snapshot is needed.
			foreach (WindowListElementViewModel elem in this.windows.Where(elem => elem.IsSelected && elem.CanExecuteSaveCommand()))
			{
				if (!elem.TryExecuteSaveCommand())
				{
					break;
				}
			}
		}

		private bool CanExecuteActivateWindowCommand(object obj)
		{
			// With two entries selected the command stays disabled, even though execution would
			// use only the first.
			return this.windows.Count(elem => elem.IsSelected) == 1;
		}
		
		private void ExecuteActivateWindowCommand(object obj)
		{
			WindowListElementViewModel windowModel = this.windows.FirstOrDefault(elem => elem.IsSelected);

			if (windowModel != null)
			{
				windowModel.Window.Activate();
			}
		}

		private void ExecuteCloseCommand(object arg)
		{
			// Closes the dialog, passing true to its host.
			this.closable.Close(true);
		}

		#endregion

		#region Embedded type(s)

		internal class WindowListElementViewModel : ViewModelBase
		{
			internal WindowListElementViewModel(WindowViewModel window)
			{
				Guard.NotNull(window, nameof(window));

				this.window = window;
				this.window.PropertyChanged += this.OnWindowPropertyChanged;
			}

			public string Caption
			{
				// Reads the caption live from the window; OnWindowPropertyChanged raises Caption
				// when DecoratedCaption changes.
				get { return this.window.DecoratedCaption; }
			}

			public bool IsSelected
			{
				get { return this.isSelected; }

				set
				{
					this.isSelected = value;
					this.OnPropertyChanged(nameof(this.IsSelected));
				}
			}

			internal WindowViewModel Window
			{
				get { return this.window; }
			}

			internal void Destroy()
			{
				this.window.PropertyChanged -= this.OnWindowPropertyChanged;
			}

			internal bool CanExecuteSaveCommand()
			{
				// Only document windows can save, and IsDocument guards the cast to
				// DocumentWindowViewModel.
				return this.window.IsDocument && ((DocumentWindowViewModel)this.window).CanExecuteSaveCommand();
			}

			internal bool TryExecuteSaveCommand()
			{
				// Non-document windows count as success, so the save loop moves past them.
				return !this.window.IsDocument || ((DocumentWindowViewModel)this.window).TryExecuteSaveCommand();
			}

			private void OnWindowPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
			{
				// Other property changes of the window are not forwarded.
				if (eventArgs.PropertyName == nameof(this.window.DecoratedCaption))
				{
					this.OnPropertyChanged(nameof(this.Caption));
				}
			}

			private readonly WindowViewModel window;

			private bool isSelected;
		}
		#endregion

		#region Data members

		private readonly IClosableDialog closable;
		private readonly IHelpProvider help;

		private readonly RelayCommand activateWindowCommand;
		private readonly RelayCommand saveWindowsCommand;
		private readonly RelayCommand closeWindowsCommand;
		private readonly RelayCommand closeCommand;

		private readonly ObservableCollection<WindowListElementViewModel> windows = new ObservableCollection<WindowListElementViewModel>();

		#endregion
	}
}
