using torneTec.Common.MessageHandler.ComAdapter;
using torneTec.Common.MessageHandler;

namespace torneTec.Common.MessageHandler.MessageWrapper
{
	public class ShowInLogViewerNG
	{
		public ShowInLogViewerNG()
		{
		}

		public void DebugOutput(IMessage msg)
		{
			// No log output anymore
		}

		/// <param name="msg">message to show</param>
		public void Show(IMessage msg)
		{
			// Only wraps the message in a ComMessage. Nothing is displayed here.
			ComMessage comMsg = new ComMessage(msg);
		}
	}
}
