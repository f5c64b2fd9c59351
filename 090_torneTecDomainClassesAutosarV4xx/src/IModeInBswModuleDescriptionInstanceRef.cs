/*
 * Declares an instance reference to a target mode within a mode declaration group context; both
 * references are get-only.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IModeInBswModuleDescriptionInstanceRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IAtpInstanceRef
    {

        IModeDeclarationGroupPrototypeObjectRef ContextModeDeclarationGroupRef{ get;}

        IModeDeclarationObjectRef TargetModeRef{ get;}

    }
}
