/*
 * Declares a warning message, code 91 in module FwUpdateManager with numbers 6 and 1838, that uses
 * the OKIgnoreIgnoreContinuousHelp dialog format.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FwUpdateManager.Messages
{
    public class CustomFirmwareFoundDos: BaseMessage
    {
        public CustomFirmwareFoundDos() : base(Severity.Warning)
		{
            ModuleName = "FwUpdateManager";
			MainModuleNumber = 6;
			SubModuleNumber = 1838;
			MessageCode = 91;
			DialogFormat = DialogFormat.OKIgnoreIgnoreContinuousHelp;
        }
    }
}
