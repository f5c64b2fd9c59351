/*
 * Code-behind for a dialog that offers a list of target container view models, preselects the
 * first one, and carries an ApplyToAllItems flag that starts as true. The caller sets
 * SupportedContainerTypes, reads CurrentContainerType and ApplyToAllItems, and checks the result
 * after the dialog closes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Windows;
using torneTec.InstallationManager.Licensing.ViewModels;

namespace torneTec.InstallationManager.Licensing.Views
{
    /// <summary>
    /// Interaction logic for ChooseTargetContainerTypeDialog.xaml
    /// </summary>
    public partial class ChooseTargetContainerTypeDialog : Window, INotifyPropertyChanged
    {
        private List<TargetContainerViewModel> supportedContainerTypes;

        public ChooseTargetContainerTypeDialog()
        {
            InitializeComponent();
            this.ApplyToAllItems = true;

            DataContext = this;
        }

        public List<TargetContainerViewModel> SupportedContainerTypes
        {
            get => supportedContainerTypes;
            // Assumes a non-null list, since Count is read right after the assignment; with an
            // empty list CurrentContainerType keeps its earlier value.
            set
            {
                supportedContainerTypes = value;
                // Notifies before the selection is set, so the binding already has the new items
                // when the first one becomes current.
                OnPropertyChanged(nameof(SupportedContainerTypes));

                if (supportedContainerTypes.Count > 0)
                {
                    // CurrentContainerType raises no notification, so this preselection is only
                    // visible if the binding reads it after this point.
                    CurrentContainerType = SupportedContainerTypes[0];
                }
            }
        }
        public bool ApplyToAllItems { get; set; }
        public TargetContainerViewModel CurrentContainerType { get; set; }

        void ButtonClick(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Event that fires, if a properitess has changed
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName]string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        void WindowLoaded(object sender, RoutedEventArgs e)
        {

        }
    }
}
