/*
 * Typed reference to a checkpoint: Dest records the subtype kind and Target is redeclared to
 * return a checkpoint.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPhmCheckpointObjectRef : IAutosarObjectRef
    {
        PhmCheckpointSubtypesEnum Dest { get; set; }
        new IPhmCheckpoint Target { get; set; }
    }
}
