using torneTec.Common.MessageHandler.MessageWrapper;
using System;
using System.Runtime.InteropServices;
using torneTec.Common.MessageHandler.ComAdapter;

namespace torneTec.Common.MessageHandler.MessageWrapper
{
	/// <summary>
	/// The GUID fixes the COM identity; reordering or removing members changes its vtable for COM
	/// clients.
	/// </summary>
	[Guid("D678BBF7-7CF5-47FD-9AD3-82B3D997E13F")]
	[ComVisible(true)]
	public interface IMessageWrapper : IDisposable
	{
		object Submit(BaseMessage bMsg);
		void SubmitAndForget(BaseMessage bMsg);
		Exception SubmitException(BaseMessage bMsg, Type exceptionType, Exception inner);

		#region Submit with parameter
		/// <summary>
		/// Severity and dialogInfo are ints cast to Severity and DialogFormat; -1 module numbers
		/// and an empty name mean the wrapper's own values.
		/// </summary>
		object Submit( 
			int messageCode,
			int severity,
			int dialogInfo,
			IParameterListCollection parameter,
			int mainModuleNumber,
			int subModuleNumber,
			String moduleName);

		/// <summary>
		/// Same parameter rules as Submit, with no result returned.
		/// </summary>
		void SubmitAndForget(
			int messageCode,
            int severity,
            int dialogInfo,
            IParameterListCollection parameter,
			int mainModuleNumber,
			int subModuleNumber,
			String moduleName);
		#endregion

		#region Submit with Message object

		/// <summary>
		/// Submit a message object. Could be a .net message object (if available) or a standard message from the message description class. If the message is an error or fatal error, the method MessageWrapper.Dispose should be called before program ends.
		/// </summary>
		/// <param name="msg">The message to submit</param>
		void Submit(IMessage msg);

		/// <summary>
		/// Submit a message object. Could be a .net message object (if available) or a standard message from the message description class. If the message is an error or fatal error, the method MessageWrapper.Dispose should be called before program ends.
		/// </summary>
		/// <param name="msg">The message to submit</param>
		/// <param name="suppressDialog">If true, no dialog will be shown even if its an error or a fatal error.</param>
		void Submit(IMessage msg, bool suppressDialog);

		/// <summary>
		/// Must not be public.
		/// </summary>
		IComMessage SubmitSpecial1(
			int messageCode,
			int severity,
			int dialogInfo,
			IParameterListCollection parameter,
			int mainModuleNumber,
			int subModuleNumber,
			String moduleName);	

		#endregion

		#region Contextes
		/// <summary>
		/// Every overload is created under the current context and uses the wrapper's parent
		/// window.
		/// </summary>
		IContext CreateContext();
		IContext CreateContext(BaseMessage bMsg);

		/// <summary>
		/// Same as CreateContext(bMsg) but with the lazy flag set.
		/// </summary>
		IContext CreateLazyContext(BaseMessage bMsg);
		/// <summary>
		/// The functor is passed into the created context along with the lazy flag.
		/// </summary>
		IContext CreateContext(BaseMessage bMsg, bool isLazy, Func<bool, IContext, bool> showContextDialogFunctor);

		IContext CreateContext(
			int messageCode,
			int severity,
			int dialogInfo,
			IParameterListCollection parameter);

		/// <summary>
		/// Removes and returns the top context; PushContext puts one back, so pushes and pops
		/// should pair.
		/// </summary>
		IContext PopContext();
		void PushContext(IContext ctx);
		#endregion

		/// <summary>
		/// SetParentWindowHandle1 is the IntPtr form for callers that cannot pass IWin32Window.
		/// </summary>
		void SetParentWindowHandle(System.Windows.Forms.IWin32Window wndHandle);
		void SetParentWindowHandle1(System.IntPtr wndHandle);		
	}	
}
