/*
 * An exception that carries a handler message. Its HResult is derived from that message's severity
 * and code, and its Message and HelpLink text come from the message in a culture shared by all
 * instances. Constructors either take an IMessage directly or submit a BaseMessage through a
 * MessageWrapper first and keep the message that results. Setting either message property keeps
 * the message, its COM wrapper and the HResult consistent.
 */
using System;
using System.Linq;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Globalization;
using System.Runtime.Serialization;
using torneTec.Common.MessageHandler;
using torneTec.Common.MessageHandler.ComAdapter;

namespace torneTec.Common.MessageHandler.MessageWrapper
{
    /// <summary>
    /// With ClassInterfaceType.None, COM clients see the class only through IMessageException.
    /// </summary>
    [ComVisible(true)]
    [Serializable]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IMessageException))]
    [Guid("FE654FDE-1676-41B6-BEC4-A85E43E28777")]
    public class MessageException : Exception, IMessageException
    {
        // static fields
        private static System.Globalization.CultureInfo s_CultureInfo = new System.Globalization.CultureInfo("en-US");
        /// <summary>
        /// CultureInfo property.
        /// </summary>
        public static System.Globalization.CultureInfo CultureInfo
        {
            get
            {
                return s_CultureInfo;
            }
            // Static, so changing it affects the text of every existing and future instance.
            set
            {
                s_CultureInfo = value;
            }
        }
        // end of static fields

        /// <summary>
        /// Returns the HResult for the specified MessageInfoCode.
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static uint CalculateHResult(MessageInfoCode code)
        {
            // Picks a base value from the severity and adds the message code to it. For example,
            // Error with code 5 gives 0x80040400 + 5 = 0x80040405. Severities without a case of
            // their own share the Information base.
            uint HResult_Tmp;

            Severity result = code.Severity;
            switch (result)
            {
                case Severity.Error:
                case Severity.Exception:
                case Severity.Violation:
                    HResult_Tmp = 0x80040400;
                    break;

                case Severity.Information:
                case Severity.Critical:
                    HResult_Tmp = 0x40040200;
                    break;

                case Severity.Success:
                    HResult_Tmp = 262656;
                    break;

                case Severity.Warning:
                    HResult_Tmp = 0xC0040200;
                    break;
                default:
                    HResult_Tmp = 0x40040200;
                    break;
            }
            // Adding in uint makes a negative message code wrap around instead of throwing.
            HResult_Tmp += (uint)code.UniqueMessageId.MessageCode;

            return HResult_Tmp;
        }

        public MessageException()
        {
        }
        public MessageException(SerializationInfo sI, StreamingContext sC)
            : base(sI, sC)
        {
        }
        public MessageException(IMessageWrapper mW, BaseMessage bMsg)
        {
            Initialize(mW, bMsg);
        }
        /// <summary>
        /// The text given to the base class is never what Message returns, because Message is
        /// overridden.
        /// </summary>
        public MessageException(IMessageWrapper mW, BaseMessage bMsg, Exception innerException)
            : base("XXXX", innerException)
        {
            Initialize(mW, bMsg);
        }
        public MessageException(int mainModule, int subModule, string moduleName, BaseMessage bMsg)
        {
            Initialize(mainModule, subModule, moduleName, bMsg);
        }
        public MessageException(int mainModule, int subModule, string moduleName, BaseMessage bMsg, Exception innerException)
            : base("XXXX", innerException)
        {
            Initialize(mainModule, subModule, moduleName, bMsg);
        }
        public MessageException(BaseMessage bMsg)
        {
            Initialize(bMsg);
        }
        public MessageException(BaseMessage bMsg, Exception innerException)
            : base("XXXX", innerException)
        {
            Initialize(bMsg);
        }
        public MessageException(IMessage msg)
        {
            Initialize(msg);
        }
        public MessageException(IMessage msg, Exception innerException)
            : base("XXXX", innerException)
        {
            Initialize(msg);
        }

        // Message property calculated from the underlying message value.
        // readony
        public override string Message
        {
            // Builds the text on every read from the current message and culture, and returns an
            // empty string when there is no message.
            get
            {
                IMessage msg = MessageObject;
                if (msg != null)
                    return msg.GetMessageText(CultureInfo);
                else
                    return "";
            }
        }

        private IMessage m_MessageObject; /** message object */
        /// <summary>
        /// Message object property. The reference will be converted into the HResult of the exception.
        /// </summary>
        public IMessage MessageObject
        {
            get
            {
                return m_MessageObject;
            }
            // Drops the cached COM wrapper so that it will wrap the new message, then recomputes
            // HResult, which is 0 when the message is null. Bases with the top bit set become
            // negative as an int.
            set
            {
                m_MessageObject = value;
                m_ComMessageObject = null;
                // construct the HResult
                // that represents the message number
                uint HResult = 0;
                if (value != null)
                {
                    HResult = CalculateHResult(value.Data.MessageCode);
                }
                base.HResult = (int)HResult;
            }
        }

        private torneTec.Common.MessageHandler.ComAdapter.IComMessage m_ComMessageObject; /** com message object */
        /// <summary>
        /// ComMessage property. The reference will be converted into the MessageObject of the exception,
        /// which again will be converted into an HResult of the Exception.
        /// </summary>
        public torneTec.Common.MessageHandler.ComAdapter.IComMessage ComMessageObject
        {
            // Creates the COM wrapper the first time it is read and reuses it afterwards.
            get
            {
                if ((m_ComMessageObject == null) && (m_MessageObject != null))
                {
                    m_ComMessageObject = new ComAdapter.ComMessage(m_MessageObject);
                }
                return m_ComMessageObject;
            }
            // Goes through MessageObject so that the HResult is recomputed. It stores the wrapper
            // only afterwards, because that setter clears it.
            set
            {
                IMessage msg = null;
                if (value != null)
                {
                    msg = value.RawMessage;
                }
                MessageObject = msg;
                m_ComMessageObject = value;
            }
        }
        // serialization constants
        private static string s_MessageKey = "Message";
        private static string s_ComMessageKey = "ComMessage";

        public override string HelpLink
        {
            get
            {
                IMessage msg = m_MessageObject;
                if (msg != null)
                    return msg.GetHelpFile(CultureInfo);
                else
                    return "";
            }
            // Assignments are ignored; the link always comes from the message.
            set
            {
            }
        }
        #region Initialize

        private void Initialize(IMessage msg)
        {
			MessageObject = msg;
        }
        /// <summary>
        /// Submits bMsg through the wrapper and keeps the resulting message; the display result is
        /// discarded.
        /// </summary>
        private void Initialize(IMessageWrapper mW, BaseMessage bMsg)
        {
			torneTec.Common.MessageHandler.MessageWrapper.MessageWrapper wrapper
				= mW as torneTec.Common.MessageHandler.MessageWrapper.MessageWrapper;
            var kv = wrapper.SubmitInternal(bMsg);
            Initialize(kv.Key);
        }
        /// <summary>
        /// Creates a new wrapper for the given module identity just to submit this one message.
        /// </summary>
        private void Initialize(int mainModule, int subModule, string moduleName, BaseMessage bMsg)
        {
            torneTec.Common.MessageHandler.MessageWrapper.MessageWrapper wrapper
                = new torneTec.Common.MessageHandler.MessageWrapper.MessageWrapper(mainModule, subModule, moduleName);
            Initialize(wrapper, bMsg);
        }
        /// <summary>
        /// Takes the module identity from the message itself.
        /// </summary>
        private void Initialize(BaseMessage bMsg)
        {
            Initialize(bMsg.MainModuleNumber, bMsg.SubModuleNumber, bMsg.ModuleName, bMsg);
        }

        #endregion
    }
}
