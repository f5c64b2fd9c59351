using System.Collections.Generic;

namespace com.teldevel.cps.rt
{
	/// <summary>
	/// Object form of Packet. Head maps to wire offset 6 and Tail to offset 8.
	/// </summary>
	public class PacketBody
	{
		//A field for property Version
		private uint version;
		//A field for property Head
		private List<byte> head;
		//A field for property Tail
		private List<byte> tail;

		//Getter for property Version
		[System.Runtime.CompilerServices.SpecialName]
		public uint Version()
		{
			return version;
		}

		public PacketBody()
		{
			// Null lists mean absent vectors when written. FillBody always replaces them with
			// lists.
			SetVersion(0u);
			SetHead(null);
			SetTail(null);
		}

		//Getter for property Tail
		[System.Runtime.CompilerServices.SpecialName]
public List<byte> Tail()
		{
			return tail;
		}

		//Setter for property Head
		[System.Runtime.CompilerServices.SpecialName]
public void SetHead(List<byte> value)
		{
			head = value;
		}

		//Setter for property Tail
		[System.Runtime.CompilerServices.SpecialName]
public void SetTail(List<byte> value)
		{
			tail = value;
		}

		//Getter for property Head
		[System.Runtime.CompilerServices.SpecialName]
public List<byte> Head()
		{
			return head;
		}

		//Setter for property Version
		[System.Runtime.CompilerServices.SpecialName]
public void SetVersion(uint value)
		{
			version = value;
		}
	}
}
