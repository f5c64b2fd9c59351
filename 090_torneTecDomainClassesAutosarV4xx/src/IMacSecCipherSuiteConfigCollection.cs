using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Collection of unnamed cipher suite entries, so there is no name indexer and AddNew takes no
	/// argument.
	/// </summary>
	public interface IMacSecCipherSuiteConfigCollection : IAutosarObjectCollection<IMacSecCipherSuiteConfig>
	{
		/// <summary>
		/// Creates a new <see cref="IMacSecCipherSuiteConfig" /> and adds it to the collection.
		/// </summary>
		/// <returns>The new <see cref="IMacSecCipherSuiteConfig" />.</returns>
		IMacSecCipherSuiteConfig AddNew();
	} // IMacSecCipherSuiteConfigCollection
} // namespace torneTec.DomainClasses.Autosar.V4xx
