/*
 * Declares a warning message, code 86 in module FwUpdateManager with numbers 6 and 1838, using the
 * OK format and one caller-supplied parameter.
 */
using torneTec.Common.MessageHandler;

namespace torneTec.PlatformManagement.FwUpdateManager.Messages
{
    public class ComponentUpdateNotPossible: BaseMessage
    {
        public ComponentUpdateNotPossible(string param1) : base(Severity.Warning)
		{
            ModuleName = "FwUpdateManager";
			MainModuleNumber = 6;
			SubModuleNumber = 1838;
			MessageCode = 86;
			DialogFormat = DialogFormat.OK;

			AddParameter(param1);
        }
    }
}
