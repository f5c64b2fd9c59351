using System.Collections.Generic;

namespace com.teldevel.cps.rt
{
	/// <summary>
	/// Object form of Message. Kind maps to wire offset 4, Size to offset 6, Items to offset 8 and
	/// Length to offset 10.
	/// </summary>
	public class MessageHeader
	{
		//A field for property Kind
		private uint kind;
		//A field for property Size
		private uint size;
		//A field for property Items
		private List<byte> items;
		//A field for property Length
		private uint length;

		public MessageHeader()
		{
			// Defaults are zero with no item list, which WriteMessage treats as an absent vector.
			SetKind(0u);
			SetSize(0u);
			SetItems(null);
			SetLength(0u);
		}

		//Getter for property Kind
		[System.Runtime.CompilerServices.SpecialName]
public uint Kind()
		{
			return kind;
		}

		//Getter for property Length
		[System.Runtime.CompilerServices.SpecialName]
public uint Length()
		{
			return length;
		}

		//Setter for property Items
		[System.Runtime.CompilerServices.SpecialName]
public void SetItems(List<byte> value)
		{
			items = value;
		}

		//Getter for property Size
		[System.Runtime.CompilerServices.SpecialName]
public uint Size()
		{
			return size;
		}

		//Setter for property Kind
		[System.Runtime.CompilerServices.SpecialName]
public void SetKind(uint value)
		{
			kind = value;
		}

		//Setter for property Length
		[System.Runtime.CompilerServices.SpecialName]
public void SetLength(uint value)
		{
			length = value;
		}

		//Getter for property Items
		[System.Runtime.CompilerServices.SpecialName]
public List<byte> Items()
		{
			return items;
		}

		//Setter for property Size
		[System.Runtime.CompilerServices.SpecialName]
public void SetSize(uint value)
		{
			size = value;
		}
	}
}
