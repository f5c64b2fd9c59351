/*
 * Declares an identifiable mapping from one or more first modes, held in a reference collection,
 * to a single second mode.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IModeDeclarationMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, IAtpClassifier, IAtpFeature, IAtpStructureElement
    {

        IModeDeclarationObjectRefCollection FirstModeRefs{ get;}

        IModeDeclarationObjectRef SecondModeRef{ get;}

    }
}
