using torneTec.Common.MessageHandler;

namespace torneTec.FirmwareManager.Gui.Messages
{
    /// <summary>
    /// Error that carries the text of a failure (an exception's message) into the dialog. Missing from
    /// the sources; written from its callers. Code 7 is the first one after the codes that the other
    /// messages of the firmware manager take.
    /// </summary>
    public class UniversalError : BaseMessage
    {
        public UniversalError(string text)
            : base(Severity.Error)
        {
            ModuleName = "Firmware Manager";
            MainModuleNumber = 6;
            SubModuleNumber = 1840;
            MessageCode = 7;
            DialogFormat = DialogFormat.OK;
            AddParameter(text);
        }
    }
}
