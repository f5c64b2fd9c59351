/*
 * Declares an RTE event tied to a provided operation. The operation is held as a settable instance
 * reference, with a Create method that returns that reference type.
 */
using JetBrains.Annotations;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    [UsedImplicitly]
    [Atp(Stereotype.AtpVariation)]
    public interface IOperationInvokedEvent : IRteEvent, IHasVariationPoint, ISwcInternalBehavior_Event, IAtpFeature
    {
		IPOperationInAtomicSwcInstanceRef OperationIref {get; set;}
		IPOperationInAtomicSwcInstanceRef CreateOperationIref();
    }
}
