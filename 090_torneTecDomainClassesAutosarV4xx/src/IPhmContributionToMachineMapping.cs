/*
 * Declares a packageable, variant-aware deployment element that maps one machine reference to a
 * collection of platform health management contribution references.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPhmContributionToMachineMapping : IPackageableElement, IHasVariationPoint, IUploadablePackageElement, IUploadableDeploymentElement
    {
        IMachineObjectRef MachineRef { get; }
        IPlatformHealthManagementContributionObjectRefCollection PhmContributionRefs { get; }
    }
}
