// Messages that the XIL API access shows to the user, written from the wrapper that raises them.
namespace torneTec.Common.XILAPIAccess.Messages
{
    /// <summary>
    /// Every message class below passes Warning, and none of them uses Info or Error.
    /// </summary>
    public enum MessageSeverity { Info, Warning, Error }

    /// <summary>A message with its identifier, severity and text.</summary>
    public abstract class Message
    {
        /// <summary>
        /// The id, severity and text are fixed at construction and exposed through read-only
        /// properties, so a message cannot change after it is raised.
        /// </summary>
        protected Message(string id, MessageSeverity severity, string text)
        {
            Id = id;
            Severity = severity;
            Text = text;
        }

        public string Id { get; }

        public MessageSeverity Severity { get; }

        public string Text { get; }

        /// <summary>
        /// Joins the id and the text with a colon. For example, IDS_NO_TASK_INFOS gives
        /// "IDS_NO_TASK_INFOS: The MA port has no task infos."
        /// </summary>
        public override string ToString() => Id + ": " + Text;
    }
}

namespace torneTec.Common.XILAPIAccess.Messages.Messages
{
    /// <summary>
    /// Each class below passes its own class name as the id string, so renaming a class does not
    /// change its id.
    /// </summary>
    public class IDS_COULD_NOT_DISABLE_CLEAR_CAPTURE_RESULT : Message
    {
        /// <summary>
        /// string.Format puts the caller's text after the colon, and a null message becomes an
        /// empty string there.
        /// </summary>
        public IDS_COULD_NOT_DISABLE_CLEAR_CAPTURE_RESULT(string message) : base("IDS_COULD_NOT_DISABLE_CLEAR_CAPTURE_RESULT", MessageSeverity.Warning, string.Format("Could not disable clearing the capture result: {0}", message))
        {
        }
    }

    public class IDS_DISPOSE_FAILED : Message
    {
        public IDS_DISPOSE_FAILED(string message) : base("IDS_DISPOSE_FAILED", MessageSeverity.Warning, string.Format("Disposing the MA port failed: {0}", message))
        {
        }
    }

    public class IDS_DOWNSAMPLING_NOT_SUPPORTED : Message
    {
        public IDS_DOWNSAMPLING_NOT_SUPPORTED(string message) : base("IDS_DOWNSAMPLING_NOT_SUPPORTED", MessageSeverity.Warning, string.Format("Downsampling is not supported: {0}", message))
        {
        }
    }

    public class IDS_EXCEPTION_BY_GET_VARIABLES_DATA_TYPE : Message
    {
        /// <summary>
        /// The variable name fills the first slot and the error text the second, so swapping the
        /// arguments swaps them in the text.
        /// </summary>
        public IDS_EXCEPTION_BY_GET_VARIABLES_DATA_TYPE(string variableName, string message) : base("IDS_EXCEPTION_BY_GET_VARIABLES_DATA_TYPE", MessageSeverity.Warning, string.Format("The data type of variable {0} could not be read: {1}", variableName, message))
        {
        }
    }

    public class IDS_EXCEPTION_BY_GET_VARIABLES_INFO : Message
    {
        public IDS_EXCEPTION_BY_GET_VARIABLES_INFO(string variableName, string message) : base("IDS_EXCEPTION_BY_GET_VARIABLES_INFO", MessageSeverity.Warning, string.Format("The information of variable {0} could not be read: {1}", variableName, message))
        {
        }
    }

    public class IDS_EXCEPTION_BY_GET_AVAILABLE_TASKS : Message
    {
        /// <summary>
        /// The first argument is shown as the variable whose tasks could not be read.
        /// </summary>
        public IDS_EXCEPTION_BY_GET_AVAILABLE_TASKS(string variableName, string message) : base("IDS_EXCEPTION_BY_GET_AVAILABLE_TASKS", MessageSeverity.Warning, string.Format("The available tasks of variable {0} could not be read: {1}", variableName, message))
        {
        }
    }

    public class IDS_EXCEPTION_ON_TASK_INFOS : Message
    {
        public IDS_EXCEPTION_ON_TASK_INFOS(string message) : base("IDS_EXCEPTION_ON_TASK_INFOS", MessageSeverity.Warning, string.Format("The task infos could not be read: {0}", message))
        {
        }
    }

    public class IDS_NO_TASK_FOUND_FOR_AVAILABLE_TASK : Message
    {
        /// <summary>
        /// The argument order differs from the read messages: the task name comes first, then the
        /// variable.
        /// </summary>
        public IDS_NO_TASK_FOUND_FOR_AVAILABLE_TASK(string taskName, string variableName) : base("IDS_NO_TASK_FOUND_FOR_AVAILABLE_TASK", MessageSeverity.Warning, string.Format("No task {0} found for variable {1}.", taskName, variableName))
        {
        }
    }

    public class IDS_NO_TASK_INFOS : Message
    {
        /// <summary>
        /// A parameterless message carries fixed text, so ToString is the same for every instance.
        /// </summary>
        public IDS_NO_TASK_INFOS() : base("IDS_NO_TASK_INFOS", MessageSeverity.Warning, "The MA port has no task infos.")
        {
        }
    }

    public class IDS_NO_VARIABLE_INFOS : Message
    {
        public IDS_NO_VARIABLE_INFOS() : base("IDS_NO_VARIABLE_INFOS", MessageSeverity.Warning, "The MA port has no variable infos.")
        {
        }
    }

    public class IDS_READ_FAIL_VALUE_EXCEPTION : Message
    {
        public IDS_READ_FAIL_VALUE_EXCEPTION(string variableName, string message) : base("IDS_READ_FAIL_VALUE_EXCEPTION", MessageSeverity.Warning, string.Format("Reading variable {0} failed: {1}", variableName, message))
        {
        }
    }

    public class IDS_READ_FAIL_VALUE_IS_NULL : Message
    {
        /// <summary>
        /// Takes only the variable name. Unlike the exception message, it has no error text to add.
        /// </summary>
        public IDS_READ_FAIL_VALUE_IS_NULL(string variableName) : base("IDS_READ_FAIL_VALUE_IS_NULL", MessageSeverity.Warning, string.Format("Reading variable {0} returned no value.", variableName))
        {
        }
    }

    public class IDS_STATE_EXCEPTION : Message
    {
        public IDS_STATE_EXCEPTION(string message) : base("IDS_STATE_EXCEPTION", MessageSeverity.Warning, string.Format("The state of the MA port could not be read: {0}", message))
        {
        }
    }

    public class IDS_STATE_EXCEPTION_NO_MORE_MESSAGES : Message
    {
        /// <summary>
        /// The count is taken as a string and shown in parentheses. For example, message "timeout"
        /// and number "5" end in "timeout (5 times, no more messages)".
        /// </summary>
        public IDS_STATE_EXCEPTION_NO_MORE_MESSAGES(string message, string number) : base("IDS_STATE_EXCEPTION_NO_MORE_MESSAGES", MessageSeverity.Warning, string.Format("The state of the MA port could not be read: {0} ({1} times, no more messages)", message, number))
        {
        }
    }

    public class IDS_VARIABLE_DATA_TYPE_NOT_SUPPORTED : Message
    {
        /// <summary>
        /// The data type comes first and the variable second. For example, ("UInt64", "x") gives
        /// "Data type UInt64 of variable x is not supported."
        /// </summary>
        public IDS_VARIABLE_DATA_TYPE_NOT_SUPPORTED(string dataType, string variableName) : base("IDS_VARIABLE_DATA_TYPE_NOT_SUPPORTED", MessageSeverity.Warning, string.Format("Data type {0} of variable {1} is not supported.", dataType, variableName))
        {
        }
    }
}
