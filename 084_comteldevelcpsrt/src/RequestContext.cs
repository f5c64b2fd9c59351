namespace com.teldevel.cps.rt
{
	/// <summary>
	/// Plain holder for the mode, label and payload of one request. Nothing here checks or copies
	/// the values; the payload list is kept by reference.
	/// </summary>
	public class RequestContext
	{
		//A field for property Mode
		private ServiceMode mode;
		//A field for property Label
		private string label;
		//A field for property Payload
		private System.Collections.Generic.List<byte> payload;

		//Setter for property Mode
		[System.Runtime.CompilerServices.SpecialName]
public void SetMode(ServiceMode value)
		{
			mode = value;
		}

		//Getter for property Mode
		[System.Runtime.CompilerServices.SpecialName]
public ServiceMode Mode()
		{
			return mode;
		}

		//Getter for property Payload
		[System.Runtime.CompilerServices.SpecialName]
public System.Collections.Generic.List<byte> Payload()
		{
			return payload;
		}

		//Getter for property Label
		[System.Runtime.CompilerServices.SpecialName]
public string Label()
		{
			return label;
		}

		//Contructor creating an instance and assigns the default values
		public RequestContext()
		{
			// The defaults are ServiceMode.Default with no label and no payload. Callers must
			// handle a null label and a null payload until they are set.
			SetMode(ServiceMode.Default);
			SetLabel(null);
			SetPayload(null);
		}

		//Setter for property Payload
		[System.Runtime.CompilerServices.SpecialName]
public void SetPayload(System.Collections.Generic.List<byte> value)
		{
			payload = value;
		}

		//Setter for property Label
		[System.Runtime.CompilerServices.SpecialName]
public void SetLabel(string value)
		{
			label = value;
		}
	}
}
