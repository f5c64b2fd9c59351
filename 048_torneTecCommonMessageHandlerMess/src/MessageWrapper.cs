/*
 * Routes message submission and context creation to whichever ExtendedContext is current, passing
 * along this instance's message handler and, for new contexts, its parent window. Initialize
 * creates that handler, so it must run before any submit, context or Dispose call, either through
 * the three-argument constructor or explicitly after the parameterless one. Dispose destroys the
 * handler again. The integer overloads cast severity and dialog codes to enums and fill in this
 * instance's module numbers and name where the caller passes -1 or an empty name. The context
 * stack, dialog suppression and submitted events live as static members of ExtendedContext rather
 * than in the instance. DummyClassForTlb is an IContext that does nothing and returns fixed
 * values.
 */
using System;
using torneTec.Common.MessageHandler.ComAdapter;
using torneTec.Common.MessageHandler;
using torneTec.Common.MessageHandler.DotNetAdapter;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;



namespace torneTec.Common.MessageHandler.MessageWrapper
{
	[ComVisible(true)]
	public class MessageWrapper : IMessageWrapper, IDisposable , IInitializeMessageWrapper
	{
		/// <summary>
		/// Module numbers and name act as defaults for the integer overloads when the caller passes
		/// -1, null or "".
		/// </summary>
		int m_MainModuleNumber;
		int m_SubModuleNumber;
		string m_ModuleName;
		/// <summary>
		/// Null until Initialize runs, so calls that use it must come after Initialize.
		/// </summary>
		MessageHandlerBase m_MessageHandler;

		#region private class Win32WindowImpl
		/// <summary>
		/// Lets SetParentWindowHandle1 store a raw handle in the same IWin32Window field that
		/// SetParentWindowHandle fills.
		/// </summary>
		[Serializable]
		private class Win32WindowImpl : IWin32Window
		{
			IntPtr m_Handle;
			public Win32WindowImpl(IntPtr handle)
			{
				m_Handle = handle;
			}

			public IntPtr Handle
			{
				get
				{
					return m_Handle;
				}
			}
		}
		#endregion
		/// <summary>
		/// Given to every context this instance creates and read at creation time. Contexts created
		/// before either setter is called receive null.
		/// </summary>
		IWin32Window m_ParentWindowHandle;

		/// <summary>
		/// Returned as a plain object so COM callers can hold the stack and later pass it back to
		/// SetContextStack.
		/// </summary>
		[ComVisible(true)]
		public static object ContextStack()
		{
			return ExtendedContext.ContextStack();
		}

		public static void SetContextStack(object ctxStackObj)
		{
			ExtendedContext.SetContextStack(ctxStackObj);
		}

		#region Initialize
		/// <summary>
		/// Leaves the handler unset, so a COM client creating the object this way must call
		/// Initialize next.
		/// </summary>
		public MessageWrapper()
		{
		}

		/// <summary>
		/// Each call creates a new handler and overwrites the field. It does not call
		/// DestroyMessageHandler on a handler from an earlier call.
		/// </summary>
		[ComVisible(true)]
		public void Initialize(int mainModule, int subModule, string moduleName)
		{
			m_MainModuleNumber = mainModule;
			m_SubModuleNumber = subModule;
			m_ModuleName = moduleName;

			this.m_MessageHandler = new MessageHandlerBase();
			m_MessageHandler.InitializeMessageHandler(mainModule, subModule, moduleName);
		}

		public MessageWrapper(int mainModule, int subModule, string moduleName)
		{
			Initialize( mainModule,  subModule,  moduleName);
		}
		#endregion
    
		#region properties ModuleNumbers
		public int MainModuleNumber
		{
			get
			{
				return m_MainModuleNumber;
			}
		}

		public int SubModuleNumber
		{
			get
			{
				return m_SubModuleNumber;
			}
		}

		public string ModuleName
		{
			get
			{
				return m_ModuleName;
			}
		}
		#endregion

        #region properties CurrentContext
        /// <summary>
        /// Looked up again on every access instead of being cached, so pushing or popping contexts
        /// between calls changes where the next submit goes.
        /// </summary>
        internal ExtendedContext CurrentContext
		{
			get
			{
				return ExtendedContext.CurrentContext();
			}
		}
		#endregion

		#region SubmittingInternal
		/// <summary>
		/// The pair holds the submitted message as Key and the context's result as Value.
		/// SubmitException needs both parts.
		/// </summary>
		internal KeyValuePair<IMessage, object> SubmitInternal(BaseMessage bMsg)
		{
			return this.CurrentContext.Submit(m_MessageHandler, bMsg);
		}

		internal void SubmitAndForgetInternal(BaseMessage bMsg)
		{
			this.CurrentContext.SubmitAndForget(m_MessageHandler, bMsg);
		}
		#endregion

		#region ResetContextStack
		public static void ResetContextStack()
		{
			MessageWrapper.SetContextStack(null);
		}
		#endregion

		#region Submits and Messages
		/// <summary>
		/// Only the result is returned, and the message object is dropped.
		/// </summary>
		public object Submit(BaseMessage bMsg)
		{
			return this.SubmitInternal(bMsg).Value;
		}

		public void SubmitAndForget(BaseMessage bMsg)
		{
			this.SubmitAndForgetInternal(bMsg);
		}

		/// <summary>
		/// The message is submitted first. The exception is then built from the message text, which
		/// is always rendered in en-US whatever the current culture. The exception is returned, not
		/// thrown. For example, with typeof(InvalidOperationException) and a non-null inner, the
		/// result is new InvalidOperationException(text, inner). If the created object is not an
		/// Exception, the as-cast makes the result null.
		/// </summary>
		public Exception SubmitException(BaseMessage bMsg, Type exceptionType, Exception inner)
		{
			KeyValuePair<IMessage, object> messageAndResult = this.SubmitInternal(bMsg);
			object[] parameters;
			if (inner != null)
				parameters = new object[] { messageAndResult.Key.GetMessageText(new System.Globalization.CultureInfo("en-US")), inner };
			else
				parameters = new object[] { messageAndResult.Key.GetMessageText(new System.Globalization.CultureInfo("en-US")) };

			// An empty member name with CreateInstance selects a constructor matching the argument
			// array, one string or a string plus an Exception. A type without such a public
			// constructor makes InvokeMember throw.
			object oMsgException = exceptionType.InvokeMember("",
				System.Reflection.BindingFlags.CreateInstance,
				null, null, parameters);

			Exception msgException = oMsgException as Exception;

			return msgException;
		}

		/// <summary>
		/// The casts do no range check, so any int becomes an enum value. For example, with the
		/// wrapper initialized as (10, 2, "X"), the arguments (-1, 3, null) are sent as main 10,
		/// sub 3, name "X".
		/// </summary>
		public object Submit(int messageCode, int severityInt, int dialogInfoInt, IParameterListCollection parameter, int mainModuleNumber, int subModuleNumber, string moduleName)
		{
			Severity severity = (Severity)severityInt;
			DialogFormat dialogInfo = (DialogFormat)dialogInfoInt;

			if (mainModuleNumber == -1)
			{
				mainModuleNumber = this.MainModuleNumber;
			}
			if (subModuleNumber == -1)
			{
				subModuleNumber = this.SubModuleNumber;
			}

			if (moduleName == null || moduleName == "")
			{
				moduleName = this.ModuleName;
			}

			return this.CurrentContext.Submit(m_MessageHandler, messageCode, severity, dialogInfo, parameter, mainModuleNumber, subModuleNumber, moduleName);
		}

		public void SubmitAndForget(int messageCode, int severityInt, int dialogInfoInt, IParameterListCollection parameter, int mainModuleNumber, int subModuleNumber, string moduleName)
		{
			Severity severity = (Severity)severityInt;
			DialogFormat dialogInfo = (DialogFormat)dialogInfoInt;

			if (mainModuleNumber == -1)
			{
				mainModuleNumber = this.MainModuleNumber;
			}
			if (subModuleNumber == -1)
			{
				subModuleNumber = this.SubModuleNumber;
			}

			if (moduleName == null || moduleName == "")
			{
				moduleName = this.ModuleName;
			}

			this.CurrentContext.SubmitAndForget(m_MessageHandler, messageCode, severity, dialogInfo, parameter, mainModuleNumber, subModuleNumber, moduleName);
		}

		/// <summary>
		/// Same as passing suppressDialog = false.
		/// </summary>
		public void Submit(IMessage msg)
		{
			this.Submit(msg, false);
		}

		public void Submit(IMessage msg, bool suppressDialog)
		{
			this.CurrentContext.AddMessage(m_MessageHandler, msg, suppressDialog);
		}

		/// <summary>
		/// Uses the same -1 and empty-name defaulting as Submit, but returns the COM message built
		/// by the context.
		/// </summary>
		public IComMessage SubmitSpecial1(int messageCode, int severityInt, int dialogInfoInt, IParameterListCollection parameter, int mainModuleNumber, int subModuleNumber, string moduleName)
		{
			Severity severity = (Severity)severityInt;
			DialogFormat dialogInfo = (DialogFormat)dialogInfoInt;

			if (mainModuleNumber == -1)
			{
				mainModuleNumber = this.MainModuleNumber;
			}
			if (subModuleNumber == -1)
			{
				subModuleNumber = this.SubModuleNumber;
			}

			if (moduleName == null || moduleName == "")
			{
				moduleName = this.ModuleName;
			}

			IComMessage msg = this.CurrentContext.SubmitSpecial1(m_MessageHandler, messageCode, severity, dialogInfo, parameter, mainModuleNumber, subModuleNumber, moduleName);

			return msg;
		}

		#endregion

		#region Context-Handling

		/// <summary>
		/// Each overload creates the new context from the current one, using this instance's
		/// handler and parent window.
		/// </summary>
		public IContext CreateContext()
		{
			return CurrentContext.CreateContext(m_MessageHandler, m_ParentWindowHandle);
		}
	
		public IContext CreateContext(BaseMessage bMsg)
		{
			return CurrentContext.CreateContext(m_MessageHandler, bMsg, m_ParentWindowHandle, false);
		}

		public IContext CreateLazyContext(BaseMessage bMsg)
		{
			return CurrentContext.CreateContext(m_MessageHandler, bMsg, m_ParentWindowHandle, true);
		}

		public IContext CreateContext(BaseMessage bMsg, bool isLazy, Func<bool, IContext, bool> showContextDialogFunctor)
		{
			return CurrentContext.CreateContext(m_MessageHandler, bMsg, m_ParentWindowHandle, isLazy, showContextDialogFunctor);
		}

		/// <summary>
		/// Severity and dialog codes are cast without checks, as in the submit overloads.
		/// </summary>
		public IContext CreateContext(int messageCode, int severityInt, int dialogInfoInt, IParameterListCollection parameter)
		{
			Severity severity = (Severity)severityInt;
			DialogFormat dialogInfo = (DialogFormat)dialogInfoInt;

			return CurrentContext.CreateContext(m_MessageHandler, messageCode, severity, dialogInfo, parameter, m_ParentWindowHandle);
		}

		/// <summary>
		/// Push and pop act on the static stack in ExtendedContext, independent of this instance's
		/// handler.
		/// </summary>
		public IContext PopContext()
		{
			return ExtendedContext.PopContext(null);
		}

		public void PushContext(IContext ctx)
		{
			ExtendedContext.PushContext(ctx);
		}

		public void SetParentWindowHandle(IWin32Window wndHandle)
		{
			m_ParentWindowHandle = wndHandle;
		}

		/// <summary>
		/// Any handle, including IntPtr.Zero, is wrapped without a check.
		/// </summary>
		public void SetParentWindowHandle1(IntPtr wndHandle)
		{			
			m_ParentWindowHandle = new Win32WindowImpl(wndHandle);
		}
        #endregion

        #region Dispose
        /// <summary>
        /// Only the handler is destroyed. The context stack, static flags and registered event
        /// handlers are left as they are.
        /// </summary>
        public void Dispose()
		{
			m_MessageHandler.DestroyMessageHandler();
		}
	    #endregion

		#region Static Stuff ---
		#region Suppress all Dialogs in this AppDomain
		/// <summary>
		/// Stored statically in ExtendedContext, so setting the flag through this property affects
		/// every wrapper that uses it.
		/// </summary>
		public static bool SuppressDialogs
		{
			get { return ExtendedContext.SuppressDialogs; }
			set { ExtendedContext.SuppressDialogs = value; }
		}
		#endregion

		#region Message Submitted Events
		public delegate void MessageSubmittedEventHandler(IMessage msg);

		/// <summary>
		/// Handlers stay registered until they are explicitly unregistered, and disposing a wrapper
		/// does not remove them.
		/// </summary>
		public static void RegisterMessageSubmittedEvent(MessageSubmittedEventHandler h)
		{
			ExtendedContext.MessageSubmittedEvent += h;
		}

		public static void UnregisterMessageSubmittedEvent(MessageSubmittedEventHandler h)
		{
			ExtendedContext.MessageSubmittedEvent -= h;
		}

		public static void RegisterParentlessMessageSubmittedEvent(MessageSubmittedEventHandler h)
		{
			ExtendedContext.ParentlessMessageSubmittedEvent += h;
		}

		public static void UnregisterParentlessMessageSubmittedEvent(MessageSubmittedEventHandler h)
		{
			ExtendedContext.ParentlessMessageSubmittedEvent -= h;
		}
		#endregion
		#endregion
	}


	/// <summary>
	/// This class ensures that the wrapper and hdmessage are in the tlb.
	/// </summary>
	public class DummyClassForTlb : IContext
	{
		/// <summary>
		/// All members return fixed values: IsExpanded is true, ContextMessage and Show return
		/// null, and WorstUnreportedSeverity reads Fine and ignores writes.
		/// </summary>
		public DummyClassForTlb()
		{

		}
		#region IContext Member
		public bool IsExpanded
		{
			get { return true; }
		}

		public IMessage ContextMessage
		{
			get { return null; }
		}

		public void AddMessage( IMessage msg)
		{}

		public Severity WorstUnreportedSeverity
		{
			get { return Severity.Fine; }
			set {}
		}

		public object Show()
		{
			return null;
		}
		#endregion

		#region IDisposable Member

		public void Dispose()
		{
		}

		#endregion
	}
}
