/*
 * Holds the status bar's ordered pane list, its visibility and its free text, and exposes pane
 * lookup by name through IStatusBar. Panes are appended by AddTextPane and AddProgressPane. Lookup
 * returns the first pane with a matching name, so a duplicate id is added but never found.
 * Visibility is restored from user settings in PostProcessConfiguration, written back under the
 * same key by SaveUserSettings, and toggled by the command wired in BindApplicationCommands.
 */
using System.Collections.Generic;
using System.Linq;
using torneTec.Common.FrameComponent;
using torneTec.Common.Windows.Frame.ComponentModel;
using torneTec.Common.Windows.Frame.Environment;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ViewModels
{
    internal class StatusBarViewModel : ViewModelBase, IStatusBar
    {
        #region Properties

        public List<StatusBarPaneViewModel> Panes => panes;

        public bool IsVisible
        {
            get => isVisible;
            set
            {
                isVisible = value;
                OnPropertyChanged(nameof(IsVisible));
            }
        }

        public string Text
        {
            get => text;
            set
            {
                if (value != text)
                {
                    text = value;
                    OnPropertyChanged(nameof(Text));
                }
            }
        }

        #endregion

        #region Interface methods

        IStatusBarPane IStatusBar.GetPane(string name)
        {
            StatusBarPaneViewModel pane = GetPane(name);
            // Unlike TryGetPane, an unknown, null or empty name throws an out-of-range argument
            // error instead of yielding null.
            Guard.ThrowArgumentOutOfRangeIf(pane == null, nameof(name));
            return pane;
        }

        bool IStatusBar.TryGetPane(string name, out IStatusBarPane pane)
        {
            pane = GetPane(name);
            return pane != null;
        }

        #endregion

        #region Methods

        internal void BindApplicationCommands(FrameCommandBindings commandBindings, ApplicationCommands commands)
        {
            Guard.NotNull(commandBindings, nameof(commandBindings));
            Guard.NotNull(commands, nameof(commands));

            FrameCommandBinding toggleCommand = new FrameCommandBinding(commands.ToggleStatusBar);
            // Executing the toggle command flips visibility, which notifies the view.
            toggleCommand.Executed += (sender, args) =>
            {
                IsVisible = !IsVisible;
            };
            // The toggle command is always enabled and is shown checked while the status bar is
            // visible.
            toggleCommand.UpdateCommandState += (sender, args) =>
            {
                args.IsEnabled = true;
                args.IsChecked = IsVisible;
            };
            commandBindings.Add(toggleCommand);
        }

        internal void PostProcessConfiguration(IUserSettings settings)
        {
            Guard.NotNull(settings, nameof(settings));

            // Passes true as the default, so the status bar is visible when no value has been
            // stored yet.
            IsVisible = settings.ReadBool("StatusBarVisible", true);
        }

        internal void SaveUserSettings(IUserSettings settings)
        {
            Guard.NotNull(settings, nameof(settings));

            // Uses the same key that PostProcessConfiguration reads.
            settings.WriteBool("StatusBarVisible", IsVisible);
        }

        internal bool HasPane(string paneId)
        {
            return GetPane(paneId) != null;
        }

        internal StatusBarTextPaneViewModel AddTextPane(string paneId, ApplicationVariables variables)
        {
            // No check is made for an existing pane with this id. HasPane can be used first to
            // avoid an unreachable duplicate.
            Guard.NotEmpty(paneId, nameof(paneId));

            StatusBarTextPaneViewModel pane = new StatusBarTextPaneViewModel(paneId, variables);
            panes.Add(pane);
            return pane;
        }

        internal StatusBarProgressPaneViewModel AddProgressPane(string paneId, ApplicationVariables variables)
        {
            Guard.NotEmpty(paneId, nameof(paneId));

            StatusBarProgressPaneViewModel pane = new StatusBarProgressPaneViewModel(paneId, variables);
            panes.Add(pane);
            return pane;
        }

        private StatusBarPaneViewModel GetPane(string paneId)
        {
            // Null or empty ids match nothing and return null.
            if (!paneId.IsNullOrEmpty())
            {
                // Linear search with ordinal string equality. Among duplicates, the earliest added
                // pane wins.
                return panes.FirstOrDefault(p => p.Name == paneId);
            }
            return null;
        }
        #endregion

        #region Fields

        private readonly List<StatusBarPaneViewModel> panes = new List<StatusBarPaneViewModel>();
        private bool isVisible = true;
        private string text;

        #endregion
    }
}
