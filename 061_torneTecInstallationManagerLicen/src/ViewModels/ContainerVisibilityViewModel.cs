/*
 * Keeps nine on/off settings for the container overview, each a BoolPropertyViewModel exposed both
 * as its own property and, in construction order, through PropertyItems for list binding. The
 * constructor builds the items, fills them from the user settings and hooks application exit so
 * their current values are written back then. The reset command restores the settings' defaults
 * and loads them into the same item instances, so bindings to those objects keep working.
 */
using torneTec.InstallationManager.ViewModels;
using torneTec.SessionManager;
using Prism.Commands;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    /// <summary>
    /// View model for giving information about the properties of the container.
    /// </summary>
    public class ContainerVisibilityViewModel : INotifyPropertyChanged
    {
        #region - Backing Stores

        /// <summary>
        /// Backing list for PropertyItems; its order is the order of the Add calls in the
        /// constructor, which is the order a bound list shows.
        /// </summary>
        private readonly List<BoolPropertyViewModel> propertyItems = new();

        #endregion

        #region - Constructors & Destructor

        public ContainerVisibilityViewModel()
        {
            this.Name = new("Name", true, "Name");
            propertyItems.Add(this.Name);
            this.SerialNumber = new("SerialNumber", true, "Serial Number");
            propertyItems.Add(this.SerialNumber);
            this.CmContainerType = new("CmContainerType", true, "CmContainer Type");
            propertyItems.Add(this.CmContainerType);
            this.TeldevelKeyId = new("TeldevelKeyId", true, "TeldevelKey ID");
            propertyItems.Add(this.TeldevelKeyId);
            this.Location = new("Location", true, "Location");
            propertyItems.Add(this.Location);
            this.Version = new("Version", true, "Version");
            propertyItems.Add(this.Version);
            this.FirmwareUpdate = new("FirmwareUpdate", true, "Firmware Update");
            propertyItems.Add(this.FirmwareUpdate);
            this.Info = new("Info", true, "Info");
            propertyItems.Add(this.Info);
            this.ServerName = new("ServerName", true, "Host");
            propertyItems.Add(this.ServerName);

            this.ResetCommand = new DelegateCommand(Reset);

            // Must run after all nine items exist: LoadSettings dereferences each one, and a
            // missing item would throw, be logged, and leave the later items at their constructor
            // values.
            LoadSettings();


            // Settings are persisted only here, at application exit; values changed during the
            // session stay in memory until then. The handler captures this instance, so the
            // instance lives as long as the application.
            Application.Current.Exit += (_, _) => SaveSettings();
        }

        #endregion

        #region - Properties

        public BoolPropertyViewModel Name { get; }
        public BoolPropertyViewModel SerialNumber { get; }
        public BoolPropertyViewModel CmContainerType { get; }
        public BoolPropertyViewModel TeldevelKeyId { get; }
        public BoolPropertyViewModel Location { get; }
        public BoolPropertyViewModel Version { get; }
        public BoolPropertyViewModel FirmwareUpdate { get; }
        public BoolPropertyViewModel Info { get; }
        public BoolPropertyViewModel ServerName { get; }

        /// <summary>
        /// A list containing the property items.
        /// </summary>
        public List<BoolPropertyViewModel> PropertyItems
        {
            get
            {
                return this.propertyItems;
            }
        }

        /// <summary>
        /// Command for resetting the visibility settings to their default values.
        /// </summary>
        public ICommand ResetCommand { get; }

        /// <summary>
        /// Gets the value that indicates whether the reset command is supported
        /// </summary>
        public bool SupportsResetCommand
        {
            get
            {
                // Constant: this view model always offers reset.
                return true;
            }
        }

        #endregion

        #region - Events

        /// <summary>
        /// The event that is raised when the view model has some changes.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        #endregion

        #region - Methods

        /// <summary>
        /// Copies each stored flag into the matching item. If a read throws, the exception is
        /// logged and swallowed; assignments already made stay, and the remaining items keep
        /// whatever value they had.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                // Each setting pairs with one item; a new item needs a matching setting here and
                // in SaveSettings.
                Name.Value = Properties.Settings.Default.ContainerOverview_Name_Visible;
                SerialNumber.Value = Properties.Settings.Default.ContainerOverview_SerialNumber_Visible;
                CmContainerType.Value = Properties.Settings.Default.ContainerOverview_CmContainerType_Visible;
                TeldevelKeyId.Value = Properties.Settings.Default.ContainerOverview_TeldevelKeyId_Visible;
                Location.Value = Properties.Settings.Default.ContainerOverview_Location_Visible;
                Version.Value = Properties.Settings.Default.ContainerOverview_Version_Visible;
                FirmwareUpdate.Value = Properties.Settings.Default.ContainerOverview_FirmwareUpdate_Visible;
                Info.Value = Properties.Settings.Default.ContainerOverview_Info_Visible;
                ServerName.Value = Properties.Settings.Default.ContainerOverview_ServerName_Visible;
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(LoadSettings));
            }
        }

        /// <summary>
        /// Mirrors LoadSettings in the other direction and then calls Save. Because Save comes
        /// last, an exception in any earlier step means nothing from this call is persisted; the
        /// exception is only logged.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                Properties.Settings.Default.ContainerOverview_Name_Visible = Name.Value;
                Properties.Settings.Default.ContainerOverview_SerialNumber_Visible = SerialNumber.Value;
                Properties.Settings.Default.ContainerOverview_CmContainerType_Visible = CmContainerType.Value;
                Properties.Settings.Default.ContainerOverview_TeldevelKeyId_Visible = TeldevelKeyId.Value;
                Properties.Settings.Default.ContainerOverview_Location_Visible = Location.Value;
                Properties.Settings.Default.ContainerOverview_Version_Visible = Version.Value;
                Properties.Settings.Default.ContainerOverview_FirmwareUpdate_Visible = FirmwareUpdate.Value;
                Properties.Settings.Default.ContainerOverview_Info_Visible = Info.Value;
                Properties.Settings.Default.ContainerOverview_ServerName_Visible = ServerName.Value;
                Properties.Settings.Default.Save();
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(SaveSettings));
            }
        }


        /// <summary>
        /// Settings.Default.Reset restores the settings to their defaults, including the persisted
        /// values. LoadSettings then pushes those defaults into the existing items rather than
        /// creating new ones.
        /// </summary>
        private void Reset()
        {
            Properties.Settings.Default.Reset();
            LoadSettings();
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
