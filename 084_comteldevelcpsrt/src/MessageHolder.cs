/*
 * A mutable slot for one Message2, null at start, that MessageReader writes from and reads into.
 */
namespace com.teldevel.cps.rt
{
	public class MessageHolder
	{
		private Message2 message;

		public MessageHolder()
		{
			SetMessage(null);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public Message2 Message()
		{
			return message;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void SetMessage(Message2 value)
		{
			message = value;
		}
	}
}
