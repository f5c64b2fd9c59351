/*
 * Typed reference to a health management contribution; machine mappings hold collections of these
 * to point at contributions.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPlatformHealthManagementContributionObjectRef : IAutosarObjectRef
    {
        PlatformHealthManagementContributionSubtypesEnum Dest { get; set; }
        new IPlatformHealthManagementContribution Target { get; set; }
    }
}
