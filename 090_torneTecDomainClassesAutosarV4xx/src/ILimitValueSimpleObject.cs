using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIMIT-VALUE-SIMPLE-OBJECT meta-class.
	/// </summary>
	public partial interface ILimitValueSimpleObject : IAutosarObject
	{
		/// <summary>
		/// Gets or sets the AUTOSAR VALUE attribute value of the element as string.
		/// </summary>
		string Value { get; set; }
	}
}
