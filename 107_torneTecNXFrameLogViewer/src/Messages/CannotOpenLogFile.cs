using torneTec.Common.MessageHandler;

namespace torneTec.NXFrameLogViewer.Messages
{
    /// <summary>
    /// Message for errors occuring during opening a log file.
    /// </summary>
    public class CannotOpenLogFile : BaseMessage
    {
        /// <summary>
        /// creates a new instance of CannotOpenLogFile.
        /// </summary>
        /// <param name="filePath">The path to the file where the error occurs.</param>
        /// <param name="errorMessage">The parameter text for the message.</param>
        public CannotOpenLogFile(string filePath, string errorMessage)
            :base(Severity.Error)
        {
            this.ModuleName = "LogViewer";
            this.MainModuleNumber = 2;
            this.SubModuleNumber = 334;
            // Code 2 separates this message from AutomationMessage, which has the same module
            // numbers and code 1.
            this.MessageCode = 2;
            this.DialogFormat = DialogFormat.Ok;
            // The file path is added before the error text. Keep this order in step with the
            // message text that uses them.
            this.AddParameter(filePath);
            this.AddParameter(errorMessage);
        }
    }
}
