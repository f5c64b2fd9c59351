/*
 * Declares an instance reference to a mode declaration, placed in the context of a mode
 * declaration group prototype; both references are get-only.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IModeDeclarationInStateManagementStateNotificationInstanceRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IAtpInstanceRef
    {

        IModeDeclarationGroupPrototypeObjectRef ContextModeDeclarationGroupPrototypeRef{ get;}

        IModeDeclarationObjectRef TargetModeDeclarationRef{ get;}

    }
}
