using System;
using System.IO;
using System.Xml.Serialization;
using torneTec.SessionManager.Licensing.Gateway;

namespace torneTec.SessionManager.Licensing
{
    /// <summary>
    /// Result of a licensing call: its <see cref="CallResultType"/>, a message, the exception that
    /// caused a failure, and the JSON message of the licence service when one was received.
    /// </summary>
    public class CallResult
    {
        public CallResult()
            : this(CallResultType.Ok)
        {
        }

        public CallResult(CallResultType type)
            : this(type, string.Empty)
        {
        }

        public CallResult(CallResultType type, string message)
            : this(type, message, null)
        {
        }

        public CallResult(CallResultType type, string message, Exception exception)
        {
            Type = type;
            Message = message ?? string.Empty;
            Exception = exception;
        }

        public CallResult(CallResultType type, JsonMessage jsonMessage)
            : this(type, jsonMessage?.ReturnMessage?.GenerateMessageString())
        {
            JsonMessage = jsonMessage;
        }

        public CallResultType Type { get; set; }

        public string Message { get; set; }

        [XmlIgnore]
        public Exception Exception { get; set; }

        /// <summary>The exception's text, for the XML form.</summary>
        public string ExceptionMessage
        {
            get => Exception?.ToString();
            set { }
        }

        [XmlIgnore]
        public JsonMessage JsonMessage { get; set; }

        /// <summary>
        /// One text for the user or the log: the given introduction, the result type, the message
        /// and, when asked for, the exception.
        /// </summary>
        public static string GenerateMessageString(CallResult callResult, string introduction, bool includeException = false)
        {
            string result = string.IsNullOrEmpty(introduction) ? string.Empty : introduction + " ";
            if (callResult == null)
            {
                return result.TrimEnd();
            }
            result += $"Result type: {callResult.Type}.";
            if (!string.IsNullOrEmpty(callResult.Message))
            {
                result += " " + callResult.Message;
            }
            if (includeException && callResult.Exception != null)
            {
                result += Environment.NewLine + callResult.Exception;
            }
            else if (callResult.Exception != null)
            {
                result += " " + callResult.Exception.Message;
            }
            return result;
        }

        /// <summary>The result serialized as XML, for the log.</summary>
        public static string ToXmlString(CallResult callResult)
        {
            using (var writer = new StringWriter())
            {
                new XmlSerializer(typeof(CallResult)).Serialize(writer, callResult);
                return writer.ToString();
            }
        }
    }
}
