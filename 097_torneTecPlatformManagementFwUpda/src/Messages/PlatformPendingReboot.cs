/*
 * Declares a warning message, code 94 in module FwUpdateManager with numbers 6 and 1838, using the
 * OKCancel format and adding the caller's platform string as a parameter.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FwUpdateManager.Messages
{
    public class PlatformPendingReboot: BaseMessage
    {
        public PlatformPendingReboot(string PlatformString) : base(Severity.Warning)
		{
            ModuleName = "FwUpdateManager";
			MainModuleNumber = 6;
			SubModuleNumber = 1838;
			MessageCode = 94;
			DialogFormat = DialogFormat.OKCancel;

			AddParameter(PlatformString);
        }
    }
}
