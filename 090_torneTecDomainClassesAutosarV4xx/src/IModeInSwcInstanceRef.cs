/*
 * Declares an instance reference that reaches a mode declaration through component prototypes, a
 * port and a mode declaration group prototype, each exposed as a get-only reference or reference
 * collection.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IModeInSwcInstanceRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IAtpInstanceRef, IModeInSwcBswInstanceRef, ITimingModeInstance_ModeInstance
    {

        ISwComponentPrototypeObjectRefCollection ContextComponentRefs{ get;}

        IPortPrototypeObjectRef ContextPortRef{ get;}

        IModeDeclarationGroupPrototypeObjectRef ContextModeDeclarationGroupPrototypeRef{ get;}

        IModeDeclarationObjectRef TargetModeDeclarationRef{ get;}

    }
}
