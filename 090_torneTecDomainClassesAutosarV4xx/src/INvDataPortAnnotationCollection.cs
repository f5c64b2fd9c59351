/*
 * Declares the annotation collection, with a short-name lookup that hides an inherited indexer and
 * an AddNew that takes no name.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public partial interface INvDataPortAnnotationCollection : IAutosarObjectCollection<INvDataPortAnnotation>
	{
		new IAutosarReferrableObject this[
			string shortName ] { get; }

		INvDataPortAnnotation AddNew();
	}
}
