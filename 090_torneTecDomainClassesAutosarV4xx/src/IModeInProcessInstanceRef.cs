/*
 * Declares an instance reference to a mode declaration within a mode declaration group prototype
 * context, exposed as two get-only references.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IModeInProcessInstanceRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IAtpInstanceRef
    {

        IModeDeclarationGroupPrototypeObjectRef ContextModeDeclarationGroupPrototypeRef{ get;}

        IModeDeclarationObjectRef TargetModeDeclarationRef{ get;}

    }
}
