using torneTec.InstallationManager.Core.Properties;
using torneTec.InstallationManager.ViewModels;
using torneTec.SessionManager;

using Prism.Commands;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;

namespace torneTec.InstallationManager.Core.ViewModels
{
    /// <summary>
    /// Defines the <see cref="InstallationsVisisbilityViewModel" />
    /// </summary>
    public class InstallationsVisisbilityViewModel : INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Holds the five items in constructor order: Type, Version, State, Release, Path.
        /// </summary>
        private readonly List<BoolPropertyViewModel> propertyItems = [];

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="InstallationsVisisbilityViewModel"/> class.
        /// </summary>
        public InstallationsVisisbilityViewModel()
        {
            // The true defaults hold only until LoadSettings below, which needs all five items to
            // exist first because it assigns to each of them.
            Type = new BoolPropertyViewModel(nameof(Type), true, nameof(Type));
            propertyItems.Add(Type);

            Version = new BoolPropertyViewModel(nameof(Version), true, nameof(Version));
            propertyItems.Add(Version);

            State = new BoolPropertyViewModel(nameof(State), true, nameof(State));
            propertyItems.Add(State);

            Release = new BoolPropertyViewModel(nameof(Release), true, nameof(Release));
            propertyItems.Add(Release);

            Path = new BoolPropertyViewModel(nameof(Path), true, nameof(Path));
            propertyItems.Add(Path);

            ResetCommand = new DelegateCommand(Reset);

            // Load settings on creation of view model
            LoadSettings();

            // Subscribe to application exit so we can save the last settings to disk
            Application.Current.Exit += (_, _) =>
            {
                // Settings are written only here, so changes made during the session are lost if
                // the application ends without raising Exit.
                this.SaveSettings();
            };
        }

        #endregion

        #region Events

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the Type
        /// </summary>
        public BoolPropertyViewModel Type { get; }

        /// <summary>
        /// Gets the Version
        /// </summary>
        public BoolPropertyViewModel Version { get; }

        /// <summary>
        /// Gets the State
        /// </summary>
        public BoolPropertyViewModel State { get; }

        /// <summary>
        /// Gets the Release
        /// </summary>
        public BoolPropertyViewModel Release { get; }

        /// <summary>
        /// Gets the Path
        /// </summary>
        public BoolPropertyViewModel Path { get; }

        /// <summary>
        /// Gets the PropertyItems
        /// </summary>
        public List<BoolPropertyViewModel> PropertyItems => propertyItems;

        /// <summary>
        /// Gets the ResetCommand
        /// </summary>
        public ICommand ResetCommand { get; }

        /// <summary>
        /// Gets a value indicating whether SupportsResetCommand
        /// </summary>
        public bool SupportsResetCommand => true;

        #endregion

        #region Methods

        private void LoadSettings()
        {
            // On any exception the error is logged and loading stops. Items already assigned keep
            // their loaded values and the rest keep their current ones.
            try
            {
                Type.Value = Settings.Default.InstallationOverview_Type_Visible;
                Version.Value = Settings.Default.InstallationOverview_Version_Visible;
                State.Value = Settings.Default.InstallationOverview_State_Visible;
                Release.Value = Settings.Default.InstallationOverview_Release_Visible;
                Path.Value = Settings.Default.InstallationOverview_Path_Visible;
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exc, "LoadSettings");
            }
        }

        private void SaveSettings()
        {
            try
            {
                Settings.Default.InstallationOverview_Type_Visible = Type.Value;
                Settings.Default.InstallationOverview_Version_Visible = Version.Value;
                Settings.Default.InstallationOverview_State_Visible = State.Value;
                Settings.Default.InstallationOverview_Release_Visible = Release.Value;
                Settings.Default.InstallationOverview_Path_Visible = Path.Value;
                // All five values are persisted in one Save call after they are assigned.
                Settings.Default.Save();
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exc, "SaveSettings");
            }
        }

        private void Reset()
        {
            // Resets every setting of Settings.Default to its default value, not only these five
            // column flags.
            Settings.Default.Reset();
            // Reloads so the five items show the defaults that Reset restored.
            LoadSettings();
        }

        /// <summary>
        /// The OnPropertyChanged
        /// </summary>
        /// <param name="propertyName">The propertyName<see cref="string"/></param>
        protected virtual void OnPropertyChanged([CallerMemberName] string? propertyName = null) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        #endregion
    }
}
