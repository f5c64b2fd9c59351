/*
 * Declares an error message, code 95 in module FwUpdateManager with numbers 6 and 1838, using the
 * OK format and adding the caller's platform string as a parameter.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FwUpdateManager.Messages
{
    public class PlatformRebootDetectError: BaseMessage
    {
        public PlatformRebootDetectError(string PlatformString) : base(Severity.Error)
		{
            ModuleName = "FwUpdateManager";
			MainModuleNumber = 6;
			SubModuleNumber = 1838;
			MessageCode = 95;
			DialogFormat = DialogFormat.OK;

			AddParameter(PlatformString);
        }
    }
}
