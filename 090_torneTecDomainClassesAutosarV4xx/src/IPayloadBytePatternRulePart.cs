using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface for PayloadBytePatternRulePart
	/// </summary>
	public partial interface IPayloadBytePatternRulePart : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
	{
		/// <summary>
		/// Gets or sets the attribute Offset
		/// </summary>
		string Offset { get; set; }

		/// <summary>
		/// Gets or sets the attribute Value
		/// </summary>
		string Value { get; set; }


	}
}
