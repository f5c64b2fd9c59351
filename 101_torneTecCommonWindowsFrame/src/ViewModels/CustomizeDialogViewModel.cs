/*
 * Holds the list of customization pages and the currently selected one, and exposes close and help
 * commands that wrap private handlers in relay commands. Closing goes through the injected
 * closable dialog. Help reads the selected page's help identifier and hands it to the help
 * provider. Dispose releases both commands before disposing the base.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;

using torneTec.Common.Windows.Frame.Environment;
using torneTec.Common.Windows.Frame.Utilities;

namespace torneTec.Common.Windows.Frame.ViewModels
{
    /// <summary>
    /// This is the ViewModel assigned to <see cref="CustomizeDialog"/>.
    /// </summary>
    internal class CustomizeDialogViewModel : ViewModelBase, IDisposable
    {
        // fields
        private readonly IHelpProvider help;
        private readonly IClosableDialog closable;
        private readonly RelayCommand closeCommand;
        private readonly RelayCommand helpCommand;

        private CustomizePageViewModel selectedPage;

        // constructors
        internal CustomizeDialogViewModel(IHelpProvider help, IClosableDialog closable)
        {
            // Both dependencies are checked here because the command handlers call them later
            // without null checks.
            Guard.NotNull(help, nameof(help));
            Guard.NotNull(closable, nameof(closable));

            this.help = help;
            this.closable = closable;

            // The commands are created once and kept in readonly fields so the same instances can
            // be disposed in Dispose.
            this.closeCommand = new RelayCommand(ExecuteCloseCommand);
            this.helpCommand = new RelayCommand(ExecuteHelpCommand);
        }

        // properties
        public ObservableCollection<CustomizePageViewModel> Pages { get; } 
            = new ObservableCollection<CustomizePageViewModel>();

        /// <summary>
        /// Gets or sets the page that is currently selected.
        /// </summary>
        public CustomizePageViewModel SelectedPage
        {
            get
            {
                return this.selectedPage;
            }
            set
            {
                // Only an actual change stores the page and raises PropertyChanged, so assigning
                // the current page again notifies nobody.
                if (this.SelectedPage != value)
                {
                    this.selectedPage = value;
                    this.OnPropertyChanged(nameof(this.SelectedPage));
                }
            }
        }

        public ICommand CloseCommand
        {
            get { return this.closeCommand; }
        }

        public ICommand HelpCommand
        {
            get { return this.helpCommand; }
        }

        // methods
        /// <summary>
        /// Cleans up resources allocated by this instance.
        /// </summary>
        public override void Dispose()
        {
            // A repeated call does nothing once the base reports the instance as disposed.
            if (!this.IsDisposed)
            {
                if (this.helpCommand != null)
                {
                    this.helpCommand.Dispose();
                }
                if (this.closeCommand != null)
                {
                    this.closeCommand.Dispose();
                }
                base.Dispose();
            }
        }

        // methods ----------------------
        private void ExecuteCloseCommand(object arg)
        {
            this.closable.Close(true);
        }

        private void ExecuteHelpCommand(object arg)
        {
            // With no selected page, or a HelpId that is null or empty, no help is opened.
            // Selecting the Quick Access Bar page, for example, passes its fixed topic identifier.
            string helpId = this.SelectedPage?.HelpId;
            if (!String.IsNullOrEmpty(helpId))
            {
                this.help.OpenHelp(helpId);
            }
        }
    }
}
