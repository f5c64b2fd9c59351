/*
 * Collection of the health channels in a contribution, able to hold several health channel
 * subtypes.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IPlatformHealthManagementContribution_HealthChannelsCollection : IAutosarObjectCollection<IPlatformHealthManagementContribution_HealthChannel>
    {
        new IPlatformHealthManagementContribution_HealthChannel this[string shortName] { get; set; }
        /// <summary>
        /// GetSubcollection and the generic AddNew accept any subtype TSub or TT that is a class
        /// implementing the health channel interface.
        /// </summary>
        new IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IPlatformHealthManagementContribution_HealthChannel;
        new TT AddNew<TT>(string shortName = null) where TT : class, IPlatformHealthManagementContribution_HealthChannel;
        /// <summary>
        /// Named shortcuts for the two subtypes, external status and supervision channels;
        /// shortName may be omitted.
        /// </summary>
        new IHealthChannelExternalStatus AddNewHealthChannelExternalStatus(string shortName = null);
        new IHealthChannelSupervision AddNewHealthChannelSupervision(string shortName = null);
    }
}
