namespace com.teldevel.cps.rt
{
	/// <summary>
	/// Holds key bytes. A new instance starts with 64 zero bytes, the size KeyBlock reads and
	/// writes.
	/// </summary>
	public class ByteBuffer2
	{
		//A field for property Bytes
		private byte[] bytes;

		//Setter for property Bytes
		[System.Runtime.CompilerServices.SpecialName]
public void SetBytes(byte[] value)
		{
			bytes = value;
		}

		//Getter for property Bytes
		[System.Runtime.CompilerServices.SpecialName]
public byte[] Bytes()
		{
			return bytes;
		}

		//Contructor creating an instance and assigns the default values
		public ByteBuffer2()
		{
			SetBytes(new byte[64]);
		}
	}
}
