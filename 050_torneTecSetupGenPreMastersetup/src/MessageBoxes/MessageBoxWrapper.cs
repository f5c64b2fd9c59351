using System.Linq;
using System.Windows.Forms;
using torneTec.SetupGen.PreMastersetup.Core.Enums;
using torneTec.SetupGen.PreMastersetup.Properties;
// ReSharper disable LocalizableElement

namespace torneTec.SetupGen.PreMastersetup.MessageBoxes
{
    /// <summary>
    ///   This class is a wrapper for the MessageBox.
    /// </summary>
    public class MessageBoxWrapper
    {
        /// <summary>
        ///   Shows the message box.
        /// </summary>
        /// <param name="errorMessage">The error message.</param>
        /// <param name="torneTecSetup">The d space setup.</param>
        /// <param name="resultType">Type of the result.</param>
        public void ShowMsgBox(string errorMessage, string torneTecSetup, ResultType resultType, string[] args)
        {
            MessageBoxIcon imgType = MessageBoxIcon.Asterisk;

            // Null args show nothing, so callers must pass the command line even when it is empty.
            if (args == null)
            {
                return;
            }

            // Success and Info share the Asterisk icon; values outside these four also keep it.
            switch (resultType)
            {
                case ResultType.Success:
                    imgType = MessageBoxIcon.Asterisk;
                    break;

                case ResultType.Info:
                    imgType = MessageBoxIcon.Asterisk;
                    break;

                case ResultType.Warning:
                    imgType = MessageBoxIcon.Warning;
                    break;

                case ResultType.Error:
                    imgType = MessageBoxIcon.Error;
                    break;
            }

            // Suppress messagebox when in install (non-interactive), modify, repair, or unint mode
            // and the result type is success, info, or warning so that install proceeds and a proper exit code can be returned
            if (resultType <= ResultType.Warning &&
                (args.Contains("--install") ||
                 args.Contains("--modify") ||
                 args.Contains("--repair") ||
                 args.Contains("--uninstall")))
            {
                return;
            }

            MessageBox.Show(errorMessage, torneTecSetup, MessageBoxButtons.OK, imgType);
        }

        public int ShowMsgBoxOkCancel(string message, string torneTecSetup, ResultType resultType, string[] args)
        {
            MessageBoxIcon imgType = MessageBoxIcon.Asterisk;

            switch (resultType)
            {
                case ResultType.Success:
                    imgType = MessageBoxIcon.Asterisk;
                    break;

                case ResultType.Info:
                    imgType = MessageBoxIcon.Asterisk;
                    break;

                case ResultType.Warning:
                    imgType = MessageBoxIcon.Warning;
                    break;

                case ResultType.Error:
                    imgType = MessageBoxIcon.Error;
                    break;
            }

            // Checked before the mode switches, so with --nogui every result type, errors
            // included, returns cancel without a prompt.
            if (args.Contains("--nogui"))
            {   // no user interaction can occur in quiet or silent mode
                return 0; // cancel
            }

            // Suppress messagebox when in install (non-interactive), modify, repair, or unint mode
            // and the result type is success, info, or warning so that install proceeds and a proper exit code can be returned
            if (resultType <= ResultType.Warning &&
                (args.Contains("--install") ||
                 args.Contains("--modify") ||
                 args.Contains("--repair") ||
                 args.Contains("--uninstall")))
            {
                return 0; // cancel
            }

            var textOkCancel = Resources.MessageBoxWrapper_ShowMsgBoxOkCancel_;
            // Cancel is the default button, so pressing Enter does not confirm the action.
            var result = MessageBox.Show(message + "\n\n" + textOkCancel, torneTecSetup, MessageBoxButtons.OKCancel, imgType, MessageBoxDefaultButton.Button2);

            // Returns 1 only for OK; closing the box any other way gives 0.
            return result == DialogResult.OK ? 1 : 0;
        }
    }
}
