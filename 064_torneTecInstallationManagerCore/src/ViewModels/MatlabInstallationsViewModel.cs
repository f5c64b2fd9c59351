using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows.Input;
using Prism.Commands;
using torneTec.Common.Matlab;
using torneTec.SessionManager;
using torneTec.SessionManager.Services;

namespace torneTec.InstallationManager.Core.ViewModels
{
    /// <summary>
    /// View model of the MATLAB installations view: the MATLAB installations of this computer and
    /// those the user added, each with its connections to the torneTec installations.
    /// </summary>
    public class MatlabInstallationsViewModel
    {
        public MatlabInstallationsViewModel()
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", ".ctor");
            foreach (string matlabRoot in MatlabIntegrationManager.Instance.GetMatlabInstallations(MatlabPlatformFilter.All))
            {
                MatlabInstallations.Add(new MatlabInstallationViewModel(matlabRoot, false));
            }
            AddCustomMatlabInstallationCommand = new DelegateCommand(AddCustomMatlabInstallation);
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", ".ctor");
        }

        public string Title => "MATLAB Installations";

        public ObservableCollection<MatlabInstallationViewModel> MatlabInstallations { get; } = new ObservableCollection<MatlabInstallationViewModel>();

        public ICommand AddCustomMatlabInstallationCommand { get; }

        /// <summary>Lets the user pick the VersionInfo.xml of a MATLAB installation that the search did not find, and lists that installation.</summary>
        private void AddCustomMatlabInstallation()
        {
            var dialog = new Microsoft.Win32.OpenFileDialog { Filter = "MATLAB VersionInfo.xml|VersionInfo.xml", Title = "Add MATLAB Installation" };
            if (dialog.ShowDialog() == true)
            {
                AddCustomMatlabInstallation(Path.GetDirectoryName(dialog.FileName));
            }
        }

        /// <summary>Lists a MATLAB installation by its root folder; false when it is no MATLAB installation or already listed.</summary>
        internal bool AddCustomMatlabInstallation(string matlabRoot)
        {
            if (MatlabIntegrationManager.Instance.CreateInstallService(matlabRoot) == null
                || MatlabInstallations.Any(item => string.Equals(item.MatlabRootDirectory, matlabRoot, StringComparison.OrdinalIgnoreCase)))
            {
                return false;
            }
            MatlabInstallations.Add(new MatlabInstallationViewModel(matlabRoot, true));
            return true;
        }
    }
}
