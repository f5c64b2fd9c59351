/*
 * Identifiable status feature carrying a status identifier and a recovery-notification setting,
 * both stored as strings.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPhmHealthChannelStatus : IIdentifiable, IAtpFeature
    {
        string StatusId { get; set; }
        string TriggersRecoveryNotification { get; set; }
    }
}
