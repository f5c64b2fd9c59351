/*
 * Declares an instance reference to a data prototype inside an operation argument. It runs from a
 * base component type through component prototypes, a port, an operation, a root argument and
 * nested data prototypes, ending at one target data prototype.
 */
using JetBrains.Annotations;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    [UsedImplicitly]
    [Atp(Stereotype.Atp)]
    public interface IOperationArgumentInComponentInstanceRef : IAtpInstanceRef
    {
	    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
		ISwComponentTypeObjectRef BaseRef {get; }
	    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
		ISwComponentPrototypeObjectRefCollection ContextComponentRefs {get; }
		IPortPrototypeObjectRef ContextPortPrototypeRef {get; }
		IClientServerOperationObjectRef ContextOperationRef {get; }
		IArgumentDataPrototypeObjectRef RootArgumentDataPrototypeRef {get; }
	    [UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
		IApplicationCompositeElementDataPrototypeObjectRefCollection ContextDataPrototypeRefs {get; }
		IDataPrototypeObjectRef TargetDataPrototypeRef {get; }

    }
}
