/*
 * Declares an instance reference that locates a mode declaration group prototype within a system
 * by its context: a root composition, a collection of component prototypes, and a port, then the
 * target.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IModeDeclarationGroupPrototypeInSystemInstanceRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IAtpInstanceRef
    {

        IRootSwCompositionPrototypeObjectRef ContextCompositionRef{ get;}

        ISwComponentPrototypeObjectRefCollection ContextComponentRefs{ get;}

        IPortPrototypeObjectRef ContextPortRef{ get;}

        IModeDeclarationGroupPrototypeObjectRef TargetModeDeclarationGroupPrototypeRef{ get;}

    }
}
