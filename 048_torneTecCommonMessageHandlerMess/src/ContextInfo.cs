using System;
using System.Security.Permissions;
using System.Runtime.Remoting.Messaging;
using System.Runtime.InteropServices;
using torneTec.Common.MessageHandler;

namespace torneTec.Common.MessageHandler.MessageWrapper
{
    /// <summary>
    /// Class contains information about the current context.
    /// </summary>
    [ComVisible(true)]
    public class ContextInfo : IContextInfo, IDisposable
    {
        private IMessage m_ParentMessage; /** parent message of the context */
        /// <summary>
        /// message of parent context
        /// </summary>
        internal IMessage ParentMessage
        {
            get
            {
                return m_ParentMessage;
            }
        }
        /// <summary>
        /// Default constructor. The parent message will be initialized with the message of
        /// the current context.
        /// </summary>
        public ContextInfo()
        {
            // Captures the parent message of whichever context is current now. Reading it can
            // submit a lazily created context's message early. InstallContext later files new
            // messages under this value.
            m_ParentMessage = ExtendedContext.CurrentContext().ParentMessage;
        }
        // IDisposable
        public void Dispose()
        {
        }
    };
}
