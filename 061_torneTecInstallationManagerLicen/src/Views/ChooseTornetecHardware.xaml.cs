/*
 * Dialog for choosing a torneTec hardware system, with TornetecSystemsViewModel as its data
 * context. That view model is built from a CmActId, optional product codes, and a flag to leave
 * out blocked systems. Each selection change goes through SelectedSystem, which refreshes a
 * warning when the chosen system already holds a hardware container for the same CmActId. OK is
 * refused while nothing is selected, and closing the window disposes the view model.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using torneTec.InstallationManager.Licensing.Models;
using torneTec.InstallationManager.Licensing.ViewModels;
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing;

namespace torneTec.InstallationManager.Licensing.Views
{
    /// <summary>
    /// Interaction logic for ChooseTornetecHardware.xaml
    /// </summary>
    public partial class ChooseTornetecHardware : Window
    {
        private readonly TornetecSystemsViewModel tornetecSystems;
        private TornetecSystemViewModel selectedSystem;
        private string relevantCmActId;

        /// <summary>
        /// relevantProductCodes and omitBlockedSystems are passed straight to the view model, which
        /// decides which systems to list.
        /// </summary>
        public ChooseTornetecHardware(string relevantCmActId, List<uint> relevantProductCodes = null, bool omitBlockedSystems = false)
        {
            InitializeComponent();
            this.relevantCmActId = relevantCmActId;
            tornetecSystems = new TornetecSystemsViewModel(relevantCmActId, relevantProductCodes, omitBlockedSystems);

            // When the view model reports that not every available system is relevant, an extra
            // note is shown to the user.
            if (!tornetecSystems.AllAvailableSystemsRelevant)
            {
                TextBlockInfoMessage.Visibility = Visibility.Visible;
            }

            DataContext = tornetecSystems;
        }

        /// <summary>
        /// Returns an empty string rather than null when nothing is selected.
        /// </summary>
        internal string Url
        {
            get
            {
                if (SelectedSystem != null)
                {
                    return SelectedSystem.Url;
                }
                return string.Empty;
            }
        }

        internal TornetecSystemViewModel SelectedSystem
        {
            get => selectedSystem;
            // Every assignment, including null, clears and rebuilds the warning text.
            set
            {
                selectedSystem = value;
                UpdateErrorMessage();
            }
        }

        internal string RelevantCmActId => relevantCmActId;

        void ButtonOkClick(object sender, RoutedEventArgs e)
        {
            if (SelectedSystem == null)
            {
                this.TextBlockErrorMessage.Text = "No torneTec hardware selected.";
                // Marks the click as handled and leaves DialogResult unset, so the window stays
                // open with the message showing.
                e.Handled = true;
                return;
            }
            DialogResult = true;
        }

        void WindowLoaded(object sender, RoutedEventArgs e)
        {
            if (this.ComboBoxAvailableTornetecHardwareSystems.Items.Count > 0)
            {
                ComboBoxAvailableTornetecHardwareSystems.SelectedIndex = 0;
            }
        }

        void ButtonConfigureTornetecHardwareUrlsClick(object sender, RoutedEventArgs e)
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(ButtonConfigureTornetecHardwareUrlsClick));

            // The system list may change after reconfiguration, so the first entry is selected
            // again when one exists.
            TornetecSystemsViewModel.ConfigureTornetecSystemsUrls();

            if (this.ComboBoxAvailableTornetecHardwareSystems.Items.Count > 0)
            {
                ComboBoxAvailableTornetecHardwareSystems.SelectedIndex = 0;
            }
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(ButtonConfigureTornetecHardwareUrlsClick));
        }

        private void UpdateErrorMessage()
        {
            try
            {
                this.TextBlockErrorMessage.Text = string.Empty;
                if (SelectedSystem != null)
                {
                    // Walks all hardware containers. A match needs the same server name as the
                    // system's URL and the same ActId; if several match, the last one's serial
                    // number ends up in the message.
                    foreach (var container in LicenseContainers.Instance.AllTornetecHardwareContainers)
                    {
                        if (SelectedSystem.Url == container.ServerName && this.RelevantCmActId == container.ActId)
                        {
                            this.TextBlockErrorMessage.Text = $"Warning: Selected torneTec hardware already has this CmContainer: '{container.SerialNumber}'.";
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Failures are logged and not rethrown, so an event handler never breaks the
                // dialog; the message stays as far as it got.
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(UpdateErrorMessage));
            }
        }

        void WindowClosing(object sender, CancelEventArgs e)
        {
            // Dispose is called when closing begins, before any handler could cancel the close.
            this.tornetecSystems.Dispose();
        }

        private void ComboBoxAvailableTornetecHardwareSystems_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Resetting to null first clears the old warning even if the cast below throws.
                SelectedSystem = null;
                var comboBox = (ComboBox)sender;

                // Reads the collection view's CurrentItem rather than SelectedItem, so this
                // depends on the combo box keeping its current item in step with the selection.
                SelectedSystem = (TornetecSystemViewModel)comboBox.Items.CurrentItem;

            }
            catch (System.Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(ComboBoxAvailableTornetecHardwareSystems_SelectionChanged));
            }
        }
    }
}
