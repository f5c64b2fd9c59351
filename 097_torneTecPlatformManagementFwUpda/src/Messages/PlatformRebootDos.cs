/*
 * Declares a warning message, code 93 in module FwUpdateManager with numbers 6 and 1838, using the
 * OKCancel format and the caller's platform string as a parameter.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FwUpdateManager.Messages
{
    public class PlatformRebootDos: BaseMessage
    {
        public PlatformRebootDos(string PlatformString) : base(Severity.Warning)
		{
            ModuleName = "FwUpdateManager";
			MainModuleNumber = 6;
			SubModuleNumber = 1838;
			MessageCode = 93;
			DialogFormat = DialogFormat.OKCancel;

			AddParameter(PlatformString);
        }
    }
}
