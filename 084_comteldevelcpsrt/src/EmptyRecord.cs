/*
 * A fieldless object that AddressReader writes and reads back as an empty table.
 */
namespace com.teldevel.cps.rt
{
	public class EmptyRecord
	{
		public EmptyRecord()
		{
		}
	}
}
