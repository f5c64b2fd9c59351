/*
 * Declares a COM-visible dual interface that extends the COM exception interface with read-write
 * access to a message object and its COM counterpart.
 */
using System;
using System.Runtime.InteropServices;

namespace torneTec.Common.MessageHandler.MessageWrapper
{
	[ComVisible(true)]
	[Guid("19618352-D402-4C3D-B2F4-F0DC481CF5C3")]
	[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
	public interface IMessageException : System.Runtime.InteropServices._Exception
	{
		IMessage MessageObject
		{
			get;
			set;
		}
		ComAdapter.IComMessage ComMessageObject
		{
			get;
			set;
		}
	}
}
