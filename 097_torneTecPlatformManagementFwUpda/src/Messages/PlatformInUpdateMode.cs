/*
 * Declares a warning message, code 83 in module FwUpdateManager with numbers 6 and 1838, that uses
 * the OK dialog format.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FwUpdateManager.Messages
{
    public class PlatformInUpdateMode: BaseMessage
    {
        public PlatformInUpdateMode() : base(Severity.Warning)
		{
            ModuleName = "FwUpdateManager";
			MainModuleNumber = 6;
			SubModuleNumber = 1838;
			MessageCode = 83;
			DialogFormat = DialogFormat.OK;
        }
    }
}
