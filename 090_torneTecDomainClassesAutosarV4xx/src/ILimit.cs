using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIMIT meta-class.
	/// </summary>
	public partial interface ILimit : IAttributeValueVariationPoint, IAbstractNumericalVariationPoint, IVariationPointProxy_ValueAccess
	{


		#region Additional interface methods
		/// <summary>
		/// The limit value is exposed both as text and as a double, so callers can keep the
		/// original notation or compute with the number.
		/// </summary>
		string ValueAsString { get; set; }
		double ValueAsDouble { get; set; }
		/// <summary>
		/// Lower and upper limits have separate comparisons, so use the one matching the role of
		/// both limits being compared.
		/// </summary>
		int CompareToLowerLimit(ILimit otherLimit);
		int CompareToUpperLimit(ILimit otherLimit);
		#endregion


		/// <summary>
		/// Gets or sets the AUTOSAR INTERVAL-TYPE attribute value of the element as <see cref="IntervalTypeEnum?"/> object.
		/// </summary>
        IntervalTypeEnum IntervalType { get; set; }

		/// <summary>
		/// Returns true, if the AUTOSAR <see cref="IntervalType"/> attribute exists.
		/// </summary>
		bool HasIntervalType { get; set; }
		/// <summary>
		/// Gets the collection of AUTOSAR MIXED-CONTENT-ITEMS elements.
		/// </summary>
		ILimit_MixedContentItemsCollection MixedContentItems { get; }
	}
}
