using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This class defines a long name with several parts of text (marked up). The class
	/// needs to be derived to fix the actual language used.
	/// </summary>
	public interface ISingleLanguageLongName : IAutosarObject
	{
		// Provides read access to the list of mixed content items.
		ISingleLanguageLongName_MixedContentItemsCollection MixedContentItems { get; }
	}
}
