using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Represents an AUTOSAR LIFE-CYCLE-PERIOD meta-class.
	/// </summary>
	public partial interface ILifeCyclePeriod : IAutosarObject
	{
		/// <summary>
		/// Gets or sets the AUTOSAR AR-RELEASE-VERSION attribute value of the element as string.
		/// </summary>
		string ArReleaseVersion { get; set; }
		/// <summary>
		/// Gets or sets the AUTOSAR DATE attribute value of the element as string.
		/// </summary>
		string Date { get; set; }
		/// <summary>
		/// Gets or sets the AUTOSAR PRODUCT-RELEASE attribute value of the element as string.
		/// </summary>
		string ProductRelease { get; set; }
	}
}
