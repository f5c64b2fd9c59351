/*
 * Health management interface exposing one recovery client-server operation, which can be assigned
 * directly or created by CreateRecovery with an optional short name.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPhmRecoveryActionInterface : IAtpBlueprint, IPlatformHealthManagementInterface
    {
        IClientServerOperation Recovery { get; set; }
        IClientServerOperation CreateRecovery(string shortName = null);
    }
}
