namespace com.teldevel.cps.rt
{
	/// <summary>
	/// Object form of Record. The constructor fills both members with empty values, but
	/// FillEnvelope can set them to null.
	/// </summary>
	public class Envelope2
	{
		//A field for property Meta
		private ByteArrayValue meta;
		//A field for property Buffer
		private ByteBuffer2 buffer;

		//Getter for property Meta
		[System.Runtime.CompilerServices.SpecialName]
public ByteArrayValue Meta()
		{
			return meta;
		}

		//Getter for property Buffer
		[System.Runtime.CompilerServices.SpecialName]
public ByteBuffer2 Buffer()
		{
			return buffer;
		}

		//Setter for property Meta
		[System.Runtime.CompilerServices.SpecialName]
public void SetMeta(ByteArrayValue value)
		{
			meta = value;
		}

		//Contructor creating an instance and assigns the default values
		public Envelope2()
		{
			// Defaults are non-null, so the envelope reads safely until a missing field is copied
			// in.
			SetMeta(new ByteArrayValue());
			SetBuffer(new ByteBuffer2());
		}

		//Setter for property Buffer
		[System.Runtime.CompilerServices.SpecialName]
public void SetBuffer(ByteBuffer2 value)
		{
			buffer = value;
		}
	}
}
