/*
 * Collection of contribution references used by the machine mapping; the parameterless AddNew
 * creates a reference without a short name.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPlatformHealthManagementContributionObjectRefCollection : IAutosarObjectCollection<IPlatformHealthManagementContributionObjectRef>
    {
        new IPlatformHealthManagementContributionObjectRef AddNew();
    }
}
