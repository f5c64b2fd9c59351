/*
 * A modal editor for an installations configuration view model, which also serves as its
 * DataContext. Apply asks for confirmation, saves, sets ApplyConfiguration and closes with
 * DialogResult true, so the caller can read ApplyConfiguration afterwards. Save and Save As write
 * without closing the window. Unsaved changes are tracked by the static flag
 * InstallationsConfigurationViewModel.Modified. Cancel clears that flag, and the Closing handler
 * checks it to offer a save.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using torneTec.InstallationManager.Core.Utils;
using torneTec.InstallationManager.Core.ViewModels.Configuration;
using torneTec.InstallationManager.Types;
using torneTec.SessionManager;
using Microsoft.Win32;
using Prism.Ioc;

namespace torneTec.InstallationManager.Core.Views
{
    /// <summary>
    /// Interaction logic for InstallationsConfigurationDialog.xaml.
    /// </summary>
    public partial class InstallationsConfigurationDialog : Window, INotifyPropertyChanged
    {
        private InstallationsConfigurationViewModel installationsConfiguration;

        public InstallationsConfigurationDialog(InstallationsConfigurationViewModel installationsConfiguration, bool compareToLocalInstallations)
        {
            InitializeComponent();
            this.installationsConfiguration = installationsConfiguration;
            // ShowDifferences is set before DataContext, so bindings start with the comparison
            // mode already chosen.
            this.installationsConfiguration.ShowDifferences = compareToLocalInstallations;
            DataContext = installationsConfiguration;
        }

        /// <summary>
        /// Stays false unless Apply is confirmed. Cancel, Save and closing from the title bar all
        /// leave it false.
        /// </summary>
        public bool ApplyConfiguration
        {
            get;
            set;
        }

        // Do not use #nullable enable annotations here as PropertyChanged field will generate IDE1006 warning
        // See https://stackoverflow.com/questions/51422777/naming-convention-for-event-in-c-sharp
#pragma warning disable IDE1006 // Naming Styles
        public event PropertyChangedEventHandler PropertyChanged;
#pragma warning restore IDE1006 // Naming Styles

        private void ButtonApplyConfiguration_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBoxResult.Yes == UserInteraction.ShowMessageBox($"Do you want to activate configuration '{installationsConfiguration.DisplayName}'? " +
                                                                       $"(torneTec installations will be activated/deactivated and MATLAB connections will be added/removed.)",
                                                                       "Activate configuration?", MessageBoxButton.YesNo, MessageBoxImage.Question))
            {
                // Saving happens before DialogResult is set, because setting DialogResult closes
                // the window at once.
                installationsConfiguration.Save();
                ApplyConfiguration = true;
                this.DialogResult = true;
            }
        }

        private void Save_Click(object sender, RoutedEventArgs e)
        {
            installationsConfiguration.Save();
        }

        private void SaveAs_Click(object sender, RoutedEventArgs e)
        {
            installationsConfiguration.SaveAs();
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            // Modified is static and shared by every instance. Clearing it here makes
            // Window_Closing, which Close triggers, skip the save prompt.
            InstallationsConfigurationViewModel.Modified = false;
            this.Close();
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // This handler also runs when Apply or the title bar closes the window. Answering No
            // discards the changes but does not cancel the close.
            if (InstallationsConfigurationViewModel.Modified)
            {
                if (MessageBoxResult.Yes == UserInteraction.ShowMessageBox("Do you want to save the changes?", "Save changes?", MessageBoxButton.YesNo, MessageBoxImage.Question))
                {
                    installationsConfiguration.Save();
                }
            }
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
