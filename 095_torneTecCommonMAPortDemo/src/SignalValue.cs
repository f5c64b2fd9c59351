/*
 * Holds the x vector and the function values of one signal; both are fixed after construction
 * because their setters are private.
 */
using System;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;

namespace torneTec.Common.MAPortDemo
{
    public class SignalValue : ISignalValue
	{
		[Obsolete]
		public SignalValue(DataType type, IVectorValue xVector, IVectorValue fcnValues)
		{
			Type = type;
			FcnValues = fcnValues;
			XVector = xVector;
		}

		[Obsolete]
		public IAttributes Attributes { get; set; }

		public IVectorValue FcnValues { get; private set; }

		/// <summary>
		/// Counts the entries of the x vector only; FcnValues is not consulted.
		/// </summary>
		public long Length => XVector.Count;

		[Obsolete]
		public DataType Type { get; private set; }

		public IVectorValue XVector { get; private set; }

		public void SetValues(IVectorValue xVector, IVectorValue fcnValues)
		{
			throw new NotImplementedException();
		}
	}
}
