/*
 * Declares a warning message, code 92 in module FwUpdateManager with numbers 6 and 1838, using the
 * OK format and the caller's platform string as a parameter.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FwUpdateManager.Messages
{
    public class PlatformRebootGui: BaseMessage
    {
        public PlatformRebootGui(string PlatformString) : base(Severity.Warning)
		{
            ModuleName = "FwUpdateManager";
			MainModuleNumber = 6;
			SubModuleNumber = 1838;
			MessageCode = 92;
			DialogFormat = DialogFormat.OK;

			AddParameter(PlatformString);
        }
    }
}
