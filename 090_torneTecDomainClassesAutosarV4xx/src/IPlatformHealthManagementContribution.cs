/*
 * Packageable, variant-aware deployment element grouping health management content: supervision
 * checkpoints, supervision mode conditions, global supervisions and health channels, each as a
 * get-only collection.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPlatformHealthManagementContribution : IPackageableElement, IHasVariationPoint, IUploadablePackageElement, IUploadableDeploymentElement
    {
        ISupervisionCheckpointCollection Checkpoints { get; }
        ISupervisionModeConditionCollection SupervisionModeConditions { get; }
        IGlobalSupervisionCollection GlobalSupervisions { get; }
        IPlatformHealthManagementContribution_HealthChannelsCollection HealthChannels { get; }
    }
}
