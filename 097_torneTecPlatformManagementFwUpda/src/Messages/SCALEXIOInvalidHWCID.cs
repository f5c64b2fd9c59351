/*
 * Declares an info message, code 79 in module FwUpdateManager with numbers 6 and 1838, using the
 * OK format and one caller-supplied parameter.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FwUpdateManager.Messages
{
    public class SCALEXIOInvalidHWCID: BaseMessage
    {
        public SCALEXIOInvalidHWCID(string param1) : base(Severity.Info)
		{
            ModuleName = "FwUpdateManager";
			MainModuleNumber = 6;
			SubModuleNumber = 1838;
			MessageCode = 79;
			DialogFormat = DialogFormat.OK;

			AddParameter(param1);
        }
    }
}
