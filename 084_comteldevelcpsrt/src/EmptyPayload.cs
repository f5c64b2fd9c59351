/*
 * A fieldless object used as the payload of OPERATION_HASCASESTR messages.
 */
namespace com.teldevel.cps.rt
{
	public class EmptyPayload
	{
		public EmptyPayload()
		{
		}
	}
}
