using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Permissions;
using System.Runtime.Remoting.Messaging;
using System.Runtime.InteropServices;
using torneTec.Common.MessageHandler;

namespace torneTec.Common.MessageHandler.MessageWrapper
{
    /// <summary>
    /// Use the InstallContext Object when you want to return the context information from
    /// one method invocation to the next.
    /// </summary>
    [ComVisible(true)]
    public class InstallContext : IInstallContext, IDisposable
    {
        private IContext m_Context = null;
        /// <summary>
        ///  Call this method to return the context to its previous state.
        /// </summary>
        /// <param name="cI"></param>
        public void Initialize(IContextInfo cI)
        {
            // Discards any inherited stack. With a null cI, the stack stays empty and
            // CurrentContext returns the shared default.
            ExtendedContext.NewContextStack();
            if (cI != null)
            {
                // cI has to be a ContextInfo instance.
                ContextInfo ci = (ContextInfo)cI;
                m_Context = new ExtendedContext(ci.ParentMessage);
            }
        }

        /// <summary>
        /// Default constructor, newly created instances will set the Internal Stack to NULL. 
        /// </summary>
       public InstallContext()
        {
            Initialize(null);
        }

        /// <summary>
        /// Default constructor, newly created instances will set the Internal Stack to the appropriate Stack. 
        /// </summary>
        public InstallContext(ContextInfo cI)
        {
            Initialize(cI);
        }

        public void Dispose()
        {
            if (m_Context != null)
            {
                // Pops the context that was pushed in Initialize.
                m_Context.Dispose();
                m_Context = null;
            }
        }
    }
}
