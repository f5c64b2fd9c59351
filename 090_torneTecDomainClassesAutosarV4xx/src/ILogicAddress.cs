using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Logical address element whose Address is kept as a string and is not checked as a number.
	/// </summary>
	public interface ILogicAddress : IIdentifiable, IHasVariationPoint
	{
		/// <summary>
		/// Gets or sets the <b>Address</b> property.
		/// </summary>
		string Address { get; set; }

	} // ILogicAddress
} // namespace torneTec.DomainClasses.Autosar.V4xx
