/*
 * An instance reference that locates a runnable entity through a read-only collection of component
 * prototype context references and a target runnable-entity reference.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IRunnableEntityInCompositionInstanceRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAtpInstanceRef, IHasVariationPoint
    {
        ISwComponentPrototypeObjectRefCollection ContextSwComponentPrototypeRefs
        {
            get;
        }
        IRunnableEntityObjectRef TargetRunnableEntityRef
        {
            get;
        }

    }
}
