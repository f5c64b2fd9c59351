/*
 * Holds the backstage menu: an ordered list of tabs, buttons and separators, the tab view models
 * among them, and which tab is selected and whether the backstage is open. Tabs, windows, buttons
 * and separators are added first; PostProcessConfiguration then prunes entries, clears conflicting
 * key tips, subscribes to tab changes and picks the starting tab. After that, opening, closing and
 * switching tabs drive the selected window's InitializeContent, OnActivated and OnDeactivating
 * calls. SelectedTabIndex counts positions in the tab list, not in the full menu list.
 */
using torneTec.Common.FrameComponent;
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace torneTec.Common.Windows.Frame.ViewModels
{
	/// <summary>This is the view model of the Backstage.</summary>
	internal class BackstageViewModel : ViewModelBase
	{
		/// <summary>
		/// Everything shown in the menu, in the order it was added; separators and buttons sit here
		/// beside tabs.
		/// </summary>
		private readonly List<IKeyTipSupport> items = new List<IKeyTipSupport>();
		/// <summary>
		/// Tabs only; SelectedTabIndex and TryGetWindowItemAt index into this list.
		/// </summary>
		private readonly List<BackstageWindowViewModel> windowItems = new List<BackstageWindowViewModel>();
		/// <summary>
		/// View models that received a window through AddBackstageWindow; Shutdown and
		/// RefreshCommandStates walk only these.
		/// </summary>
		private readonly List<BackstageWindowViewModel> componentWindows = new List<BackstageWindowViewModel>();

		private string caption = Resource.BackstageTabDefaultCaption;
		private bool isOpen = false;
		/// <summary>
		/// -1 means no tab is selected, and TryGetWindowItemAt returns null for it.
		/// </summary>
		private int selectedTabIndex = -1;
		private bool isFullScreen;

		public bool IsOpen
		{
			get { return this.isOpen; }
			set
			{
				if (this.IsOpen != value)
				{
					// Full screen blocks only opening; closing is still allowed.
					if (this.isFullScreen && value == true)
					{
						Log.Error("Cannot open backstage in full screen mode.");
						return;
					}

					// Only a selected, visible tab is told about the change, and its content is
					// initialized just before it is activated.
					BackstageWindowViewModel selectedWindow = TryGetWindowItemAt(this.SelectedTabIndex);
					if (selectedWindow != null && selectedWindow.Visible)
					{
						if (value == true)
						{
							selectedWindow.InitializeContent();
							selectedWindow.OnActivated();
						}
						else
						{
							selectedWindow.OnDeactivating();
						}
					}

					// The flag changes after the window callbacks, so during OnActivated or
					// OnDeactivating IsOpen still reads the old value.
					this.isOpen = value;
					this.OnPropertyChanged("IsOpen");
				}
			}
		}

		public string Caption
		{
			get { return this.caption; }
			set
			{
				this.caption = value;
				this.OnPropertyChanged("Caption");
			}
		}

		public string KeyTip { get; internal set; }

		public IReadOnlyList<IKeyTipSupport> Items
		{
			get
			{
				return this.items;
			}
		}

		public int SelectedTabIndex
		{
			get { return this.selectedTabIndex; }
			set
			{
				if (this.selectedTabIndex != value)
				{
					// A target index that is out of range or not selectable is logged and leaves
					// the selection unchanged.
					BackstageWindowViewModel selectedWindow = TryGetWindowItemAt(value);
					if ((selectedWindow != null) && selectedWindow.CanBeSelected)
					{
						if (this.IsOpen)
						{
							// Order matters: the new content is built first, the old tab
							// deactivated, the index changed and announced, and the new tab
							// activated last; while closed, none of the window callbacks run and
							// the IsOpen setter does them later.
							selectedWindow.InitializeContent();
						}

						TryGetWindowItemAt(this.selectedTabIndex)?.OnDeactivating();

						this.selectedTabIndex = value;
						this.OnPropertyChanged("SelectedTabIndex");

						if (this.IsOpen)
						{
							selectedWindow.OnActivated();
						}
					}
					else
					{
						Log.Error("Cannot select backstage tab index: " + value);
					}
				}
			}
		}

		internal void Shutdown()
		{
			foreach (var win in this.componentWindows)
			{
				win.Shutdown();
			}
		}

		internal void PostProcessConfiguration()
		{
			// A tab or button whose own PostProcessConfiguration returns false is dropped;
			// separators always stay.
			this.items.RemoveAll(item =>
			{
				if (item is BackstageWindowViewModel window)
				{
					return !window.PostProcessConfiguration();
				}
				else if (item is MenuButtonViewModel button)
				{
					return !button.PostProcessConfiguration();
				}

				return false;
			});

			// Tabs without a window leave the tab list, so tab indices count only tabs that have
			// one.
			this.windowItems.RemoveAll(win => !win.HasWindow);

			foreach (var win in this.windowItems)
			{
				win.PropertyChanged += OnBackstageWindowPropertyChanged;
			}

			// Items that RemoveConflicts reports get an empty key tip.
			RemoveKeyTipConflicts.RemoveConflicts(
				this.items.Select(item => new Tuple<string, IKeyTipSupport>(item.KeyTip, item)),
				obj => obj.KeyTip = string.Empty);

			int index;

			// Select default window
			index = this.windowItems.FindIndex(win => (win.IsDefaultTab && win.CanBeSelected));
			if (index >= 0)
			{
				this.selectedTabIndex = index;
				return;
			}

			// Select first selectable window
			index = this.windowItems.FindIndex(win => win.CanBeSelected);
			if (index >= 0)
			{
				this.selectedTabIndex = index;
				return;
			}

			Log.Warning("No backstage tab can be selected.");
		}

		internal void RefreshCommandStates()
		{
			foreach (var win in this.componentWindows)
			{
				win.RefreshCommandStates();
			}
		}

		internal void AddBackstageWindow(string tabId, IBackstageWindow backstageWindow)
		{
			Guard.NotEmpty(tabId, nameof(tabId));
			Guard.NotNull(backstageWindow, nameof(backstageWindow));
			// IDs must be unique among windows already attached; a tab made earlier by AddTab with
			// the same ID is reused.
			Guard.ThrowInvalidArgumentIf(this.componentWindows.Find(win => win.TabId == tabId) != null, "Backstage window with same ID already exists: " + tabId);

			BackstageWindowViewModel vm = this.windowItems.Find(win => win.TabId == tabId);
			if (vm == null)
			{
				// A view model created here is held only in componentWindows.
				vm = new BackstageWindowViewModel(tabId, this);
			}

			vm.SetWindow(backstageWindow);
			this.componentWindows.Add(vm);
		}

		/// <summary>
		/// Adding the same ID again returns the existing tab instead of a duplicate.
		/// </summary>
		internal BackstageWindowViewModel AddTab(string tabId)
		{
			Guard.NotEmpty(tabId, nameof(tabId));

			BackstageWindowViewModel vm = this.windowItems.Find(win => win.TabId == tabId);
			if (vm == null)
			{
				vm = new BackstageWindowViewModel(tabId, this);
				this.windowItems.Add(vm);
				this.items.Add(vm);
			}

			return vm;
		}

		internal bool IsUniqueTabId(string tabId)
		{
			return this.windowItems.Find(win => win.TabId == tabId) == null;
		}

		internal void AddButton(MenuButtonViewModel button)
		{
			Guard.NotNull(button, nameof(button));

			this.items.Add(button);
		}

		internal void AddSeparator()
		{
			this.items.Add(new MenuSeparatorViewModel());
		}

		internal void ActivateTab(string tabId)
		{
			// A null or empty ID is ignored without logging.
			if (!string.IsNullOrEmpty(tabId))
			{
				var tab = this.windowItems.FirstOrDefault(w => w.TabId == tabId);
				if (tab != null)
				{
					((IBackstageWindowSite)tab).Activate();
				}
				else
				{
					Log.Error("Cannot activate unknown backstage tab: " + tabId);
				}
			}
		}

		internal void SelectTab(BackstageWindowViewModel window)
		{
			int index = this.windowItems.IndexOf(window);
			if (index >= 0)
			{
				this.SelectedTabIndex = index;
			}
		}

		internal void SetFullScreen(bool value)
		{
			this.isFullScreen = value;
		}

		private BackstageWindowViewModel TryGetWindowItemAt(int index)
		{
			if ((index >= 0) && (index < windowItems.Count))
			{
				return windowItems[index];
			}

			return null;
		}

		private void OnBackstageWindowPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "CanBeSelected")
			{
				// Reacts only when the currently selected tab becomes unselectable.
				if (sender is BackstageWindowViewModel changedWindow &&
					!changedWindow.CanBeSelected &&
					TryGetWindowItemAt(this.SelectedTabIndex) == changedWindow)
				{
					int index;

					// Search next window
					index = this.windowItems.FindIndex(
						this.SelectedTabIndex + 1, win => win.CanBeSelected);

					if (index < 0)
					{
						// Search previous window
						index = this.windowItems.FindLastIndex(
							Math.Max(this.SelectedTabIndex - 1, 0), this.SelectedTabIndex, win => win.CanBeSelected);
					}

					if (index >= 0)
					{
						// Goes through the setter, so the old tab is deactivated and the new one
						// activated when open.
						this.SelectedTabIndex = index;
					}
					else
					{
						Log.Error("No backstage tab can be selected.");
					}
				}
			}
		}
	}
}
