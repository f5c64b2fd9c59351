using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface IDltApplication.
	/// </summary>
	public interface IDltApplication : IIdentifiable, IHasVariationPoint
	{
		/// <summary>
		/// Attribute ApplicationDescription.
		/// </summary>
		string ApplicationDescription { get; set; }
		/// <summary>
		/// Attribute ApplicationId.
		/// </summary>
		string ApplicationId { get; set; }
		/// <summary>
		/// References the DLT context that belongs to/has been defined within an application.
		/// </summary>
		IDltContextRefConditionalCollection Contexts { get; }
	}
}
