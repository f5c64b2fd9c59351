/*
 * Blueprintable health management interface whose own content is a get-only collection of health
 * channel statuses.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPhmHealthChannelInterface : IAtpBlueprint, IPlatformHealthManagementInterface
    {
        IPhmHealthChannelStatusCollection Statuss { get; }
    }
}
