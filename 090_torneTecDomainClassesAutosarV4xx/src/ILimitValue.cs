using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIMIT-VALUE meta-class.
	/// </summary>
	public partial interface ILimitValue : ILimitValueSimpleObject
	{
		/// <summary>
		/// Gets or sets the value of the element as double.
		/// </summary>
		double ValueAsDouble { get; set; }
		/// <summary>
		/// Gets or sets the AUTOSAR INTERVAL-TYPE attribute value of the element as <see cref="IntervalTypeEnum?"/> object.
		/// </summary>
		IntervalTypeEnum IntervalType { get; set; }
		/// <summary>
		/// Returns true, if the AUTOSAR <see cref="IntervalType"/> attribute exists.
		/// </summary>
		bool HasIntervalType { get; set; }
	}
}
