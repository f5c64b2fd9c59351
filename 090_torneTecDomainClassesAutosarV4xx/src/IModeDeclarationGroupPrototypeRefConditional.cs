/*
 * Declares a variation-point-aware wrapper around one get-only reference to a mode declaration
 * group prototype.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IModeDeclarationGroupPrototypeRefConditional : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IHasVariationPoint
    {

        IModeDeclarationGroupPrototypeObjectRef ModeDeclarationGroupPrototypeRef{ get;}

    }
}
