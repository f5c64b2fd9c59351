/*
 * Keeps a stack of message contexts for each logical call, stored in a CallContext slot, so code
 * can find the current parent message without passing it around. Each public constructor pushes
 * the new context, and Dispose pops it. On Dispose, the context either shows a browser dialog for
 * its parent message or merges its worst unreported severity into the context that becomes
 * current. A parent message can be given, inherited from the current context, submitted at once,
 * or submitted lazily on first access. The Submit methods attach messages to that parent and then
 * either display them or only record their severity.
 */
using System;
using System.Collections.Generic;
using System.Security.Permissions;
using System.Runtime.Remoting.Messaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using torneTec.Common.MessageHandler.ComAdapter;
using torneTec.Common.MessageHandler.DotNetAdapter;
using torneTec.Common.MessageHandler;

namespace torneTec.Common.MessageHandler.MessageWrapper
{
    /// <summary>
    /// Holds the per-call stack behind ExtendedContext. Because it implements
    /// ILogicalThreadAffinative, the CallContext slot that holds it flows with the logical call
    /// context and not only with the physical thread.
    /// </summary>
    [ComVisible(false)]
    internal class ExtendedContextStack : MarshalByRefObject, ILogicalThreadAffinative
    {
        /// <summary>
        /// Callers lock on this stack object itself, not on the list, when they read Count and then
        /// Peek or Pop, so the two steps act as one.
        /// </summary>
        private Stack<ExtendedContext> m_Stack;

        public void Clear()
        {
            lock (m_Stack)
            {
                m_Stack.Clear();
            }
        }

        public ExtendedContextStack()
        {
            m_Stack = new Stack<ExtendedContext>();
        }
        /// <summary>
        /// A zero initial lease time makes the remoting lease never expire, so a remoted stack is
        /// not collected while a call still holds it.
        /// </summary>
        public override Object InitializeLifetimeService()
        {
            System.Runtime.Remoting.Lifetime.ILease l = (System.Runtime.Remoting.Lifetime.ILease)base.InitializeLifetimeService();

            if (l.CurrentState == System.Runtime.Remoting.Lifetime.LeaseState.Initial)
            {
                l.InitialLeaseTime = TimeSpan.Zero;
            }
            return l;
        }

        public int Count
        {
            get { return m_Stack.Count; }
        }
        /// <summary>
        /// Stack&lt;T&gt;.Peek throws on an empty stack, so callers check Count first.
        /// </summary>
        public ExtendedContext Peek()
        {
            return m_Stack.Peek();
        }
        public void Push(ExtendedContext eC)
        {
            m_Stack.Push(eC);
        }

        /// <summary>
        /// Drops the top entry and does not check which context it is; PopContext decides what to
        /// return.
        /// </summary>
        public void Pop()
        {
            m_Stack.Pop();
        }
    }

    /// <summary>
    /// A context records the parent message new messages attach to, the handler and window used to
    /// show them, and the worst severity not yet shown to the user.
    /// </summary>
    [ComVisible(false)]
    [Serializable]
    public class ExtendedContext : IContext, IDisposable
    {
        /// <summary>
        /// Holds the severity that has not been reported yet. It derives from MarshalByRefObject,
        /// so a serialized context crossing an AppDomain reaches it by proxy rather than by copy.
        /// </summary>
        protected class SharedData : MarshalByRefObject
        {
            public Severity m_WorstUnreportedSeverity;
            public SharedData() { }
        }

        /// <summary>
        /// Gives the private default-context constructor its own signature. That constructor builds
        /// the fallback context without pushing it.
        /// </summary>
        private class Dummy
        {
            public Dummy() { }
        }

        /// <summary>
        /// Module identity used only when a subscriber to the submitted events throws.
        /// </summary>
        protected static int MainModuleNumber { get { return 0; } }
        protected static int SubModuleNumber { get { return 0; } }
        protected static string ModuleName { get { return "MessageWrapper"; } }

        /// <summary>
        /// Installs a stack handed in from elsewhere, so this call shares that caller's contexts.
        /// The cast throws if the object is not an ExtendedContextStack.
        /// </summary>
        public static void SetContextStack(object ctxStackObj)
        {
            ExtendedContextStack stack = (ExtendedContextStack)ctxStackObj;
            CallContext.SetData(m_CallContextSlotName, stack);
        }

        /// <summary>
        /// When Debug is on, PopContext returns the real top of the stack. It counts in
        /// s_ProblemCounter each pop where the top's ID differs from the context passed in.
        /// </summary>
        private static bool s_Debug = false;
        private static int s_ProblemCounter = 0;

        protected SharedData Shared
        {
            get
            {
                return m_Shared;
            }
        }

        private SharedData m_Shared;

        public static bool Debug
        {
            get { return s_Debug; }
            set { s_Debug = value; }
        }

        private int s_IDCounter;
        private int m_ID;

        private static string m_CallContextSlotName = "MessageWrapperStackSlot";
        /// <summary>
        /// Fallback context returned while the stack is empty. It is static, so every thread and
        /// call shares it and its severity.
        /// </summary>
        private static ExtendedContext m_DefaultContext = null;

        /// <summary>
        /// Decides in Dispose whether to show the browser dialog. It gets ShowBrowserDialog and
        /// this context.
        /// </summary>
        private System.Func<bool, IContext, bool> m_ShowContextDialogFunctor;

        /// <summary>
        /// Returns true only if the dialog is enabled and the worst unreported severity is exactly
        /// Warning or Error. For example, (true, Warning) gives true and (true, Success) gives
        /// false; other severities give false even when they are worse.
        /// </summary>
        private static bool ShowContextDialogDefault(bool showBrowserDialog, IContext context)
        {
            Severity worstUnreportedSeverity = context.WorstUnreportedSeverity;
            return (showBrowserDialog
                && ((worstUnreportedSeverity == Severity.Warning)
                   || (worstUnreportedSeverity == Severity.Error)));
        }

        /// <summary>
        /// The submitted or supplied parent message. It stays null until it is given, or until the
        /// lazy message in m_ParentMessageBaseMessage has been submitted.
        /// </summary>
        private IMessage m_ParentMessage = null;
        /// <summary>
        /// Pending parent message for a lazy context; it is cleared once it has been submitted.
        /// Being NonSerialized, it is lost if the context is serialized before expansion.
        /// </summary>
        [NonSerialized]
        private BaseMessage m_ParentMessageBaseMessage = null;
        /// <summary>
        /// Parent context, used only to find the parent under which the lazy message is submitted.
        /// </summary>
        private ExtendedContext m_ParentContext = null;
        /// <summary>
        /// Reads without a lock when the message already exists, and otherwise goes through the
        /// locked expansion path.
        /// </summary>
        internal IMessage ParentMessage
        {
            get
            {
                if (m_ParentMessage != null)
                {
                    return m_ParentMessage;
                }
                return ComputeParentMessage();
            }

            set
            {
                m_ParentMessage = value;
            }
        }

        /// <summary>
        /// Submits the pending base message under the parent context's ParentMessage, which may in
        /// turn expand that parent first. It stores the result, raises the submitted events and
        /// clears the pending message, so the message is submitted only once. It returns null if
        /// there is neither a message nor a pending one.
        /// </summary>
        private IMessage ComputeParentMessage()
        {
            // The re-check under lock keeps two threads from both submitting the same pending
            // message.
            lock (this)
            {
                if (m_ParentMessage != null)
                {
                    return m_ParentMessage;
                }
                if (m_ParentMessageBaseMessage != null)
                {
                    IMessage parentMessageParent = null;
                    if (m_ParentContext != null)
                    {
                        parentMessageParent = m_ParentContext.ParentMessage;
                    }
                    ParentMessage = MsgHandler.SubmitMessage(m_ParentMessageBaseMessage, parentMessageParent);
                    OnMessageSubmitted(ParentMessage);
                    m_ParentMessageBaseMessage = null;
                }
                return m_ParentMessage;
            }
        }

        [NonSerialized]
        private IWin32Window m_ParentWindowHandle = null;
        internal IWin32Window ParentWindowHandle
        {
            get
            {
                return m_ParentWindowHandle;
            }
            set
            {
                m_ParentWindowHandle = value;
            }
        }

        [NonSerialized]
        private MessageHandlerBase m_MsgHandler = null;
        protected MessageHandlerBase MsgHandler
        {
            get
            {
                return m_MsgHandler;
            }
            set
            {
                m_MsgHandler = value;
            }
        }

        /// <summary>
        /// The setter only raises the value; it compares the enum's numeric values. Setting a value
        /// that is lower than or equal to the stored one leaves it unchanged, so merging several
        /// severities keeps the worst.
        /// </summary>
        public Severity WorstUnreportedSeverity
        {
            get
            {
                return Shared.m_WorstUnreportedSeverity;
            }
            set
            {
                if ((int)Shared.m_WorstUnreportedSeverity < (int)value)
                {
                    Shared.m_WorstUnreportedSeverity = value;
                }
            }
        }

        /// <summary>
        /// The only way the severity goes down. Show calls it after the messages have been
        /// displayed.
        /// </summary>
        public void ResetWorstUnreportedSeverity()
        {
            Shared.m_WorstUnreportedSeverity = Severity.Success;
        }

        /// <summary>
        /// Given to the dialog functor in Dispose; false means the default functor never shows the
        /// browser dialog.
        /// </summary>
        private bool m_ShowBrowserDialog = false;
        protected bool ShowBrowserDialog
        {
            get
            {
                return m_ShowBrowserDialog;
            }
            set
            {
                m_ShowBrowserDialog = value;
            }
        }

        /// <summary>
        /// Creates and stores an empty stack the first time a call context has none, so the result
        /// is never null.
        /// </summary>
        internal static ExtendedContextStack ContextStack()
        {
            object o = CallContext.GetData(m_CallContextSlotName);
            if (o == null)
            {
                o = new ExtendedContextStack();
                CallContext.SetData(m_CallContextSlotName, o);
            }
            return (ExtendedContextStack)o;
        }
        /// <summary>
        /// Clears the slot, so the next ContextStack call starts a fresh, empty stack for this call
        /// context.
        /// </summary>
        internal static void NewContextStack()
        {
            CallContext.SetData(m_CallContextSlotName, null);
        }

        /// <summary>
        /// With an empty stack it returns the shared default context, creating it on first use.
        /// Otherwise it returns the top without removing it.
        /// </summary>
        public static ExtendedContext CurrentContext()
        {
            ExtendedContextStack contextStack = ContextStack();
            lock (contextStack)
            {
                int size = contextStack.Count;
                if (size == 0)
                {
                    if (m_DefaultContext == null)
                    {
                        m_DefaultContext = new ExtendedContext(new Dummy());
                    }
                    return m_DefaultContext;
                }
                else
                {
                    return contextStack.Peek();
                }
            }
        }

        public static void PushContext(ExtendedContext ctx)
        {
            ExtendedContextStack contextStack = ContextStack();
            lock (contextStack)
            {
                contextStack.Push(ctx);
            }
        }
        /// <summary>
        /// Returns null if the stack is empty. Otherwise it always pops the top entry, whether or
        /// not that entry is ctx. Without Debug it returns ctx itself.
        /// </summary>
        internal static IContext PopContext(ExtendedContext ctx)
        {
            ExtendedContextStack contextStack = ContextStack();
            lock (contextStack)
            {
                int size = contextStack.Count;
                if (size == 0)
                {
                    return null;
                }
                else
                {
                    ExtendedContext ctxToReturn = ctx;
                    if (Debug)
                    {
                        ctxToReturn = contextStack.Peek();
                        if (ctx != null && ctxToReturn.m_ID != ctx.m_ID)
                        {
                            ++s_ProblemCounter;
                        }
                    }
                    contextStack.Pop();
                    return ctxToReturn;
                }
            }
        }
        /// <summary>
        /// Casts to ExtendedContext, so it throws for any other IContext implementation.
        /// </summary>
        internal static void PushContext(IContext ctx)
        {
            ExtendedContext ectx = (ExtendedContext)ctx;
            ExtendedContextStack contextStack = ContextStack();
            lock (contextStack)
            {
                contextStack.Push(ectx);
            }
        }

        /// <summary>
        /// Takes the severity and dialog format from the message's own code.
        /// </summary>
        private object FinalizeSubmit(MessageHandlerBase bMH, IMessage msg)
        {
            MessageInfoCode mc = msg.Data.MessageCode;
            return FinalizeSubmit(bMH, msg, mc.Severity, mc.DialogInfo);
        }

        /// <summary>
        /// Raises the events first, and OnMessageSubmitted ignores null. It displays through bMH
        /// and returns the display result when dialogs are not suppressed and the format is neither
        /// BrowserNoDialog nor LogWindow. For the other non-LogWindow cases it only records the
        /// severity and returns null. LogWindow neither displays nor records anything.
        /// </summary>
        private object FinalizeSubmit(MessageHandlerBase bMH, IMessage msg, Severity sev, DialogFormat dlgFormat)
        {
            OnMessageSubmitted(msg);
            object retObj = null;

            if (msg != null)
            {
                if (!SuppressDialogs
                    && dlgFormat != DialogFormat.BrowserNoDialog
                    && dlgFormat != DialogFormat.LogWindow)
                {
                    retObj = bMH.DisplayMessages(ParentWindowHandle, msg, ParentMessage);
                }
                else if (dlgFormat != DialogFormat.LogWindow)
                {
                    WorstUnreportedSeverity = sev;
                }
            }
            return retObj;

        }

        /// <summary>
        /// Static, so it turns dialogs off for every context in the process at once.
        /// </summary>
        private static bool m_SuppressDialogs = false;
        public static bool SuppressDialogs 
        {
            get { return m_SuppressDialogs; }
            set { m_SuppressDialogs = value; }
        }

        /// <summary>
        /// Shared by all constructors. It sets the default dialog rule, assigns the ID and gives
        /// each context its own SharedData.
        /// </summary>
        private ExtendedContext()
        {
            m_ShowContextDialogFunctor = ShowContextDialogDefault;
            m_ID = s_IDCounter++;
            m_Shared = new SharedData();
        }
        /// <summary>
        /// Builds the fallback context. Unlike the public constructors it does not push itself.
        /// </summary>
        private ExtendedContext(Dummy dummy)
            : this()
        {
            MsgHandler = null;
        }

        /// <summary>
        /// Adopts an existing message as parent without submitting anything. It has no handler, so
        /// Submit-style calls that use MsgHandler need one passed in.
        /// </summary>
        public ExtendedContext(IMessage msg)
            : this()
        {
            MsgHandler = null;
            ParentMessage = msg;
            PushContext(this);
        }

        /// <summary>
        /// Reuses the current context's parent message, so messages submitted here attach to the
        /// same place. With ShowBrowserDialog false, the default rule makes Dispose pass severity
        /// upward rather than show a dialog.
        /// </summary>
        public ExtendedContext(MessageHandlerBase bMH, IWin32Window parentWndHandle)
            : this()
        {
            ExtendedContext curContext = CurrentContext();
            ParentMessage = curContext.ParentMessage;
            MsgHandler = bMH;
            ShowBrowserDialog = false;
            m_ParentWindowHandle = parentWndHandle;
            PushContext(this);
        }

        public ExtendedContext(ExtendedContext parentContext, MessageHandlerBase bMH, BaseMessage bMsg, IWin32Window parentWndHandle, bool lazy)
            : this(parentContext, bMH, bMsg, parentWndHandle, lazy, ShowContextDialogDefault)
        {
        }

        /// <summary>
        /// With lazy set, the parent message is submitted only when ParentMessage is first read.
        /// The browser dialog is enabled unless the message's format is BrowserNoDialog or
        /// LogWindow.
        /// </summary>
        public ExtendedContext(ExtendedContext parentContext, MessageHandlerBase bMH, BaseMessage bMsg, IWin32Window parentWndHandle, bool lazy, System.Func<bool, IContext, bool> showContextDialogFunctor)
            : this()
        {
            m_ParentContext = parentContext;
            MsgHandler = bMH;
            m_ParentWindowHandle = parentWndHandle;
            m_ShowContextDialogFunctor = showContextDialogFunctor;
            ShowBrowserDialog = (bMsg.DialogFormat != DialogFormat.BrowserNoDialog)
                && (bMsg.DialogFormat != DialogFormat.LogWindow);
            m_ParentMessageBaseMessage = bMsg;
            if (!lazy)
            {
                ComputeParentMessage();
            }
            PushContext(this);
        }

        /// <summary>
        /// Submits a new child message under the current context's parent at once and uses it as
        /// this context's parent.
        /// </summary>
        public ExtendedContext(MessageHandlerBase bMH,
                               int messageCode,
                               Severity severity,
                               DialogFormat dialogInfo,
                               IParameterListCollection parameter,
                               IWin32Window parentWndHandle)
            : this()
        {
            ExtendedContext curContext = CurrentContext();
            MsgHandler = bMH;
            m_ParentWindowHandle = parentWndHandle;
            ShowBrowserDialog = (dialogInfo != DialogFormat.BrowserNoDialog)
                && (dialogInfo != DialogFormat.LogWindow);
            System.Collections.Generic.ICollection<IParameterListItem> pl = null;
            if (parameter != null)
            {
                pl = parameter.ParameterList;
            }
            ParentMessage = bMH.SubmitChildMessage(messageCode,
                                                   severity,
                                                   dialogInfo,
                                                   pl,
                                                   curContext.ParentMessage);
            OnMessageSubmitted(ParentMessage);
            PushContext(this);
        }

        /// <summary>
        /// Returns both the submitted message and whatever displaying it returned (null when
        /// nothing was displayed).
        /// </summary>
        public System.Collections.Generic.KeyValuePair<IMessage, object> Submit(MessageHandlerBase bMH, BaseMessage bMsg)
        {
            IMessage msg = bMH.SubmitMessage(bMsg, ParentMessage);
            object retObj = FinalizeSubmit(bMH, msg, bMsg.Severity, bMsg.DialogFormat);
            return new System.Collections.Generic.KeyValuePair<IMessage, object>(msg, retObj);
        }

        /// <summary>
        /// Records the severity unconditionally. It neither raises the submitted events nor shows a
        /// dialog.
        /// </summary>
        public void SubmitAndForget(MessageHandlerBase bMH, BaseMessage bMsg)
        {
            bMH.SubmitAndForgetMessage(bMsg, ParentMessage);
            WorstUnreportedSeverity = bMsg.Severity;
        }

        /// <summary>
        /// Submits a child under ParentMessage with an explicit module identity, then displays it
        /// or records it through FinalizeSubmit.
        /// </summary>
        public object Submit(MessageHandlerBase bMH,
                      int messageCode,
                      Severity severity,
                      DialogFormat dialogInfo,
                      IParameterListCollection parameter,
                      int mainModuleNumber,
                      int subModuleNumber,
                      string moduleName)
        {
            System.Collections.Generic.ICollection<IParameterListItem> pl = null;
            if (parameter != null)
            {
                pl = parameter.ParameterList;
            }
            IMessage msg = bMH.SubmitChildMessage(messageCode,
                                                  severity,
                                                  dialogInfo,
                                                  pl,
                                                  ParentMessage,
                                                  mainModuleNumber,
                                                  subModuleNumber,
                                                  moduleName);
            return FinalizeSubmit(bMH, msg, severity, dialogInfo);
        }
        public void SubmitAndForget(MessageHandlerBase bMH,
                                    int messageCode,
                                    Severity severity,
                                    DialogFormat dialogInfo,
                                    IParameterListCollection parameter,
                                    int mainModuleNumber,
                                    int subModuleNumber,
                                    string moduleName)
        {
            System.Collections.Generic.ICollection<IParameterListItem> pl = null;
            if (parameter != null)
            {
                pl = parameter.ParameterList;
            }
            bMH.SubmitAndForgetChildMessage(messageCode,
                                            severity,
                                            dialogInfo,
                                            pl,
                                            ParentMessage,
                                            mainModuleNumber,
                                            subModuleNumber,
                                            moduleName);
            WorstUnreportedSeverity = severity;
        }
        /// <summary>
        /// Raises the events and returns the message wrapped for COM. It neither displays the
        /// message nor records its severity.
        /// </summary>
        public IComMessage SubmitSpecial1(MessageHandlerBase bMH,
                                            int messageCode,
                                            Severity severity,
                                            DialogFormat dialogInfo,
                                            IParameterListCollection parameter,
                                            int mainModuleNumber,
                                            int subModuleNumber,
                                            string moduleName)
        {
            System.Collections.Generic.ICollection<IParameterListItem> pl = null;
            if (parameter != null)
            {
                pl = parameter.ParameterList;
            }
            IMessage msg = bMH.SubmitChildMessage(messageCode,
                                                  severity,
                                                  dialogInfo,
                                                  pl,
                                                  ParentMessage,
                                                  mainModuleNumber,
                                                  subModuleNumber,
                                                  moduleName);
            OnMessageSubmitted(msg);
            return new ComMessage(msg);
        }
        /// <summary>
        /// Each overload returns a context that has already been pushed and becomes current. The
        /// caller must dispose it to pop it again.
        /// </summary>
        public IContext CreateContext(MessageHandlerBase bMH, IWin32Window parentWndHandle)
        {
            return new ExtendedContext(bMH, parentWndHandle);
        }
        /// <summary>
        /// Passes this as parent context, so a lazy child's message is submitted under this
        /// context's parent.
        /// </summary>
        public IContext CreateContext(MessageHandlerBase bMH, BaseMessage bMsg, IWin32Window parentWndHandle, bool lazy)
        {
            return new ExtendedContext(this, bMH, bMsg, parentWndHandle, lazy);
        }
        public IContext CreateContext(MessageHandlerBase bMH, BaseMessage bMsg, IWin32Window parentWndHandle, bool lazy, System.Func<bool, IContext, bool> showContextDialogFunctor)
        {
            return new ExtendedContext(this, bMH, bMsg, parentWndHandle, lazy, showContextDialogFunctor);
        }
        public IContext CreateContext(MessageHandlerBase bMH, int messageCode, Severity severity,
                                      DialogFormat dialogInfo,
                                      IParameterListCollection parameter,
                                      IWin32Window parentWndHandle)
        {
            return new ExtendedContext(bMH, messageCode, severity, dialogInfo, parameter, parentWndHandle);
        }

        /// <summary>
        /// The dialog check runs before the pop, so it sees this context's own severity.
        /// </summary>
        public void Dispose()
        {
            bool showContextDialog = m_ShowContextDialogFunctor(ShowBrowserDialog, this);
            if (showContextDialog)
            {
                ICollection<IMessage> coll = new System.Collections.Generic.List<IMessage>();
                // Reading ParentMessage here can still trigger a lazy submission.
                coll.Add(ParentMessage);
                MsgHandler.DisplayMessageBrowserDialog(m_ParentWindowHandle, coll);
            }
            PopContext(this);
            if (!showContextDialog)
            {
                // After the pop, the current context is the parent or the shared default. For
                // example, a child that recorded Error under BrowserNoDialog raises its parent to
                // Error if the parent was lower.
                CurrentContext().WorstUnreportedSeverity = WorstUnreportedSeverity;
            }
        }

        /// <summary>
        /// Reads the field directly, so checking it never triggers a lazy submission.
        /// </summary>
        public bool IsExpanded
        {
            get
            {
                return (m_ParentMessage != null);
            }
        }

        // IContext

        /// <summary>
        /// Added to support the new IContextImplementation
        /// </summary>
        public IMessage ContextMessage
        {
            get
            {
                return ParentMessage;
            }
        }

        /// <summary>
        /// Added to support the new IContextImplementation
        /// </summary>
        /// <param name="msg">message to add</param>
        /// <param name="suppressDialog">Suppress the output of a dialog for this message</param>
        public void AddMessage(MessageHandlerBase bMH, IMessage msg, bool suppressDialog)
        {
            // Reading ParentMessage expands a lazy context first. The message is dropped if there
            // is still no parent.
            if (ParentMessage == null)
                return;
            ParentMessage.AddChildMessage(msg);
            if (suppressDialog == false)
            {
                FinalizeSubmit(bMH, msg);
            }
            else
            {
                // Forcing BrowserNoDialog means that FinalizeSubmit only records the severity and
                // shows nothing.
                FinalizeSubmit(bMH, msg, msg.Data.MessageCode.Severity, DialogFormat.BrowserNoDialog);
            }
        }

        /// <summary>
        /// Added to support the new IContextImplementation
        /// </summary>
        /// <param name="msg">message to add</param>
        public void AddMessage(IMessage msg)
        {
            // Uses this context's own handler, so it needs a context built with one.
            AddMessage(MsgHandler, msg, false);
        }

        /// <summary>
        /// Added to support the new IContextImplementation
        /// </summary>
        public object Show()
        {
            // Shows the parent message together with its children, then clears the recorded
            // severity, since it has now been reported.
            object result = m_MsgHandler.DisplayMessages(ParentWindowHandle, ParentMessage, ParentMessage);
            ResetWorstUnreportedSeverity();
            return result;
        }

        protected void OnMessageSubmitted(IMessage msg)
        {
            if (msg != null)
            {
                // Copying the delegate to a local keeps the null check and the call on the same
                // instance, even if a handler is removed in between.
                var handler = MessageSubmittedEvent;
                if (handler != null)
                {
                    try
                    {
                        handler(msg);
                    }
                    catch 
                    {
                        MessageHandlerBase msgHandler = new MessageHandlerBase();
                        msgHandler.InitializeMessageHandler(MainModuleNumber, SubModuleNumber, ModuleName);
                    }
                }
                handler = ParentlessMessageSubmittedEvent;
                if (handler != null)
                {
                    // Fires only for messages with no parent, or whose parent has no parent
                    // itself.
                    if (msg.Parent == null || msg.Parent.Parent == null)
                    {
                        try
                        {
                            handler(msg);
                        }
                        catch
                        {
                            MessageHandlerBase msgHandler = new MessageHandlerBase();
                            msgHandler.InitializeMessageHandler(MainModuleNumber, SubModuleNumber, ModuleName);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Static, so subscribers receive messages submitted through every context.
        /// </summary>
        internal static event MessageWrapper.MessageSubmittedEventHandler MessageSubmittedEvent;
        internal static event MessageWrapper.MessageSubmittedEventHandler ParentlessMessageSubmittedEvent;
    }
}
