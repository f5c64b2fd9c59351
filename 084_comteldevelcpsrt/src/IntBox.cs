/*
 * A mutable holder for one int, zero at start, that IntReader reads into and writes from.
 */
namespace com.teldevel.cps.rt
{
	public class IntBox
	{
		private int value;

		public IntBox()
		{
			SetValue(0);
		}

		[System.Runtime.CompilerServices.SpecialName]
		public int Value()
		{
			return value;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public void SetValue(int newValue)
		{
			value = newValue;
		}
	}
}
