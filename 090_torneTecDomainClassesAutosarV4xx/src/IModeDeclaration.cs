/*
 * Declares a single named mode that carries a string value and can be subject to variation points.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IModeDeclaration : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, IAtpClassifier, IAtpFeature, IAtpStructureElement, IHasVariationPoint
    {

        string Value { get; set; }

    }
}
