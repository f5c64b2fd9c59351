/*
 * Declares the descriptor collection, whose short-name indexer is settable and typed to the
 * descriptor, with an optional-name AddNew.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public partial interface INvBlockDescriptorCollection : IAutosarObjectCollection<INvBlockDescriptor>
	{
		new INvBlockDescriptor this[
			string shortName ] { get; set; }

		INvBlockDescriptor AddNew(string shortName = null);
	}
}
