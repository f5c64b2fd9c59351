/*
 * Declares an instance reference to a mode declaration reached through a BSW implementation and a
 * mode declaration group prototype context, all as get-only references.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IModeInBswInstanceRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IModeInSwcBswInstanceRef, ITimingModeInstance_ModeInstance
    {

        IBswImplementationObjectRef ContextBswImplementationRef{ get;}

        IModeDeclarationGroupPrototypeObjectRef ContextModeDeclarationGroupPrototypeRef{ get;}

        IModeDeclarationObjectRef TargetModeDeclarationRef{ get;}

    }
}
