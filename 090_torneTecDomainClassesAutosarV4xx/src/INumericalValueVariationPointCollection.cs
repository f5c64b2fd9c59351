/*
 * Declares a collection of numeric variation points whose AddNew takes no name and returns an
 * INumericalValueVariationPoint.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public partial interface INumericalValueVariationPointCollection : IAutosarObjectCollection<INumericalValueVariationPoint>
	{
		INumericalValueVariationPoint AddNew();
	}
}
