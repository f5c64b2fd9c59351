/*
 * Declares a general annotation bound to a mode group through a get-only prototype reference.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IModePortAnnotation : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IGeneralAnnotation
    {

        IModeDeclarationGroupPrototypeObjectRef ModeGroupRef{ get;}

    }
}
