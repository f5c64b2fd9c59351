/*
 * Defines six firmware-update-manager messages as BaseMessage subclasses. Each constructor passes
 * a severity to the base, then sets the same module name and main and sub module numbers, its own
 * message code from 1 to 6, and a dialog format. The four OutputToLog types add the caller's text
 * as their one parameter and come in Info/Error pairs that differ only in severity. The plain pair
 * uses DisplayContinue, while the View pair and the two parameterless errors use MessageDialog.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FwUpdateManager.Messages
{
    public class InfoOutputToLog : BaseMessage
    {
        public InfoOutputToLog(string param1) : base(Severity.DsInformation)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 1;
            DialogFormat = DialogFormat.DisplayContinue;
            // The caller's text is the only parameter; PlatformAccess builds ErrorOutputToLog with
            // fixed sentences.
            AddParameter(param1);
        }
    }

    public class ErrorOutputToLog : BaseMessage
    {
        public ErrorOutputToLog(string messageString) : base(Severity.DsError)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 2;
            DialogFormat = DialogFormat.DisplayContinue;
            AddParameter(messageString);
        }
    }

    public class InfoOutputToLogView : BaseMessage
    {
        public InfoOutputToLogView(string param1) : base(Severity.DsInformation)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 3;
            DialogFormat = DialogFormat.MessageDialog;
            AddParameter(param1);
        }
    }

    public class ErrorOutputToLogView : BaseMessage
    {
        public ErrorOutputToLogView(string param1) : base(Severity.DsError)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 4;
            DialogFormat = DialogFormat.MessageDialog;
            AddParameter(param1);
        }
    }

    public class PlatformAccessError : BaseMessage
    {
        /// <summary>
        /// Carries no parameter, so the message holds only its fixed code, severity and dialog
        /// format.
        /// </summary>
        public PlatformAccessError() : base(Severity.DsError)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 5;
            DialogFormat = DialogFormat.MessageDialog;
        }
    }

    public class PlatformInventoryFormatError : BaseMessage
    {
        public PlatformInventoryFormatError() : base(Severity.DsError)
        {
            ModuleName = "FwUpdateManager";
            MainModuleNumber = 6;
            SubModuleNumber = 1838;
            MessageCode = 6;
            DialogFormat = DialogFormat.MessageDialog;
        }
    }
}
