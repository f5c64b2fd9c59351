/*
 * Declares an instance reference that locates a checkpoint through a chain of contexts: a root
 * component prototype, nested component prototypes and an R port prototype.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPhmCheckpointInExecutableInstanceRef : IAutosarObject, IAtpInstanceRef
    {
        /// <summary>
        /// All four references are get-only, so callers edit them through the returned reference
        /// objects instead of replacing them.
        /// </summary>
        IRootSwComponentPrototypeObjectRef ContextRootSwComponentPrototypeRef { get; }
        ISwComponentPrototypeObjectRefCollection ContextComponentPrototypeRefs { get; }
        IRPortPrototypeObjectRef ContextRPortPrototypeRef { get; }
        IPhmCheckpointObjectRef TargetPhmCheckpointRef { get; }
    }
}
