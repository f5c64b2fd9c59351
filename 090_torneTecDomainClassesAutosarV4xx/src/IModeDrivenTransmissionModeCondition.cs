/*
 * Declares a transmission mode condition defined by a get-only collection of mode declaration
 * references.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IModeDrivenTransmissionModeCondition : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {

        IModeDeclarationObjectRefCollection ModeDeclarationRefs{ get;}

    }
}
