/*
 * Declares a warning message, code 84 in module FwUpdateManager with numbers 6 and 1838, that uses
 * the OK dialog format.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FwUpdateManager.Messages
{
    public class IDS_FW_MANAGER_USER_MESSAGE_CONTEXT: BaseMessage
    {
        public IDS_FW_MANAGER_USER_MESSAGE_CONTEXT() : base(Severity.Warning)
		{
            ModuleName = "FwUpdateManager";
			MainModuleNumber = 6;
			SubModuleNumber = 1838;
			MessageCode = 84;
			DialogFormat = DialogFormat.OK;
        }
    }
}
