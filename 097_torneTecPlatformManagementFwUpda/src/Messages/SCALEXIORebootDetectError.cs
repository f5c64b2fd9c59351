/*
 * Declares an error message, code 75 in module FwUpdateManager with numbers 6 and 1838, that uses
 * the OK dialog format.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FwUpdateManager.Messages
{
    public class SCALEXIORebootDetectError: BaseMessage
    {
        public SCALEXIORebootDetectError() : base(Severity.Error)
		{
            ModuleName = "FwUpdateManager";
			MainModuleNumber = 6;
			SubModuleNumber = 1838;
			MessageCode = 75;
			DialogFormat = DialogFormat.OK;
        }
    }
}
