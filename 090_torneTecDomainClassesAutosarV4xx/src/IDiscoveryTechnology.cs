using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface IDiscoveryTechnology.
	/// </summary>
	public interface IDiscoveryTechnology : IAutosarObject
	{
		/// <summary>
		/// Sets/gets an enumeration of type "DiscoveryTechnologyEnum".
		/// </summary>
		DiscoveryTechnologyEnum Name { get; set; }
		/// <summary>
		/// hasName.
		/// </summary>
		bool HasName { get; set; }
		/// <summary>
		/// Attribute Version.
		/// </summary>
		string Version { get; set; }
	}
}
