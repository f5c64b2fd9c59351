/*
 * Declares an error message, code 77 in module FwUpdateManager with numbers 6 and 1838, that uses
 * the OKCancel dialog format.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FwUpdateManager.Messages
{
    public class SCALEXIOInventoryLoadFailedRebootRequired: BaseMessage
    {
        public SCALEXIOInventoryLoadFailedRebootRequired() : base(Severity.Error)
		{
            ModuleName = "FwUpdateManager";
			MainModuleNumber = 6;
			SubModuleNumber = 1838;
			MessageCode = 77;
			DialogFormat = DialogFormat.OKCancel;
        }
    }
}
