/*
 * Asks the user, through a modal dialog, whether the missing redistributables should be installed,
 * and returns the answer as a bool. The dialog's text box lists each missing name on its own line.
 * Any result other than OK is logged as an error and gives false.
 */
using System;
using System.Linq;
using torneTec.SetupGen.PreMastersetup.Core.Implementation;
using torneTec.SetupGen.PreMastersetup.Core.Interfaces;
using torneTec.SetupGen.PreMastersetup.Dialogs;
using torneTec.SetupGen.PreMastersetup.Properties;


namespace torneTec.SetupGen.PreMastersetup
{
    public class PreMsInstallRedist
    {
        private IPreMsLogger Logger { get; set; }
        public PreMsInstallRedist(IPreMsLogger logger)
        {
            Logger = logger;
        }

        public bool ShowRedistDialog(RedistributableManagement redistributableManagement)
        {
            var redistInstallDialog = new RedistributableInstallDialog(redistributableManagement);
            // With an empty list the text box is left untouched, but the dialog is still shown and
            // its answer still decides the result.
            if (redistributableManagement.MissingRedistInstallationNames.Count > 0)
            { 
                string missingRedistString = string.Join("\n", redistributableManagement.MissingRedistInstallationNames).Trim('\n');
                redistInstallDialog.txtRedistList.Text = missingRedistString;
            }
            
            var result = redistInstallDialog.ShowDialog();
            
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                return true;
            }
            else
            {
                Logger.Error(Resources.PreMsInstallRedist_ShowRedistDialog_User_do_not_want_to_install_the_redistributable_);
                return false;
            }
        }
    }
}
