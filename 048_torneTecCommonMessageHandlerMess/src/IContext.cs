using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace torneTec.Common.MessageHandler.MessageWrapper
{
	/// <summary>
	/// COM clients bind to this interface by its fixed GUID, so it must keep its identity.
	/// </summary>
	[ComVisible(true)]
	[Guid("4E6DEA33-DE1A-4f89-B7C0-57A77BEC5846")]
	public interface IContext : IDisposable
	{
		bool IsExpanded{get;}
		IMessage ContextMessage{get;}
		void AddMessage(IMessage msg);

		/// <summary>
		/// The worst severity among messages not yet reported; Show reports those first.
		/// </summary>
		Severity WorstUnreportedSeverity{get;set;}
		/// <summary>
		/// At first the unreported messages are shown. 
		/// After ward all other send messages are shown. 
		/// Using this method provides more control about the behaviour.
		/// </summary>
		/// <returns>obj signal to finish showing.</returns>
		object Show();
		


	}
}
