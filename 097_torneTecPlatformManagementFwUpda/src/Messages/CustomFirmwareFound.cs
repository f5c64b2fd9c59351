/*
 * Declares a message with OkCancel severity, code 90 in module FwUpdateManager with numbers 6 and
 * 1838, that uses the YesNo dialog format.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FwUpdateManager.Messages
{
    public class CustomFirmwareFound: BaseMessage
    {
        public CustomFirmwareFound() : base(Severity.OkCancel)
		{
            ModuleName = "FwUpdateManager";
			MainModuleNumber = 6;
			SubModuleNumber = 1838;
			MessageCode = 90;
			DialogFormat = DialogFormat.YesNo;
        }
    }
}
