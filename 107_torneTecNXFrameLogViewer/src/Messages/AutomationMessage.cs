using torneTec.Common.MessageHandler;

namespace torneTec.NXFrameLogViewer.Messages
{
    /// <summary>
    /// Message for error in call of logging automation interface.
    /// </summary>
    public class AutomationMessage : BaseMessage
    {
        /// <summary>
        /// creates a new instance of AutomationMessage.
        /// </summary>
        /// <param name="parameter">The parametertext for the message.</param>
        public AutomationMessage(string parameter)
            :base(Severity.Error)
        {
            // Module name, main and sub module numbers and message code together identify this
            // message. CannotOpenLogFile shares 2/334 and uses code 2, so codes must stay distinct
            // within that pair.
            this.ModuleName = "LogViewer";
            this.MainModuleNumber = 2;
            this.SubModuleNumber = 334;
            this.MessageCode = 1;
            this.DialogFormat = DialogFormat.OkIcon;
            this.AddParameter(parameter);
        }
    }
}
