/*
 * Blueprintable health management interface for a supervised entity, owning a get-only checkpoint
 * collection.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPhmSupervisedEntityInterface : IAtpBlueprint, IPlatformHealthManagementInterface
    {
        IPhmCheckpointCollection Checkpoints { get; }
    }
}
