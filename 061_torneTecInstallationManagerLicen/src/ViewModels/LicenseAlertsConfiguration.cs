/*
 * Shows a modal dialog bound directly to the shared LicenseAlerts instance and watches its
 * PropertyChanged event to tell whether the user edited anything. Settings are saved only when the
 * dialog is confirmed and a change was seen; otherwise the stored settings are reloaded to undo
 * edits.
 */
using System;
using System.ComponentModel;
using System.Windows;
using torneTec.InstallationManager.Licensing.Views;
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
  internal static class LicenseAlertsConfiguration
  {
    #region Methods

    internal static bool Configure()
    {
      bool revReg = false;
      try
      {
        bool receivedChanges = false;
        PropertyChangedEventHandler eventHandler = (sender, args) => { receivedChanges = true; };

        LicenseAlerts.Instance.PropertyChanged += eventHandler;

        ConfigureLicenseAlertsDialog dialog = new ConfigureLicenseAlertsDialog()
        {
          Owner = Application.Current.MainWindow,
          DataContext = LicenseAlerts.Instance
        };

        // Confirming with no edits takes the reload branch, so nothing is saved.
        if (dialog.ShowDialog() == true && receivedChanges)
        {
          LicenseAlerts.Instance.RefreshCompareTime();
          revReg = true;
          LicenseAlerts.Instance.SaveSettings();
        }
        else
        {
          LicenseAlerts.Instance.LoadSettings();
        }

        LicenseAlerts.Instance.PropertyChanged -= eventHandler;
      }
      catch (Exception exception)
      {
        SessionManagerLogging.WriteExceptionLogEntry(typeof(LicenseAlertsConfiguration), true, exception, nameof(Configure));
      }

      // Stays false when the dialog is cancelled or unchanged.
      return revReg;
    }
    #endregion
  }
}
