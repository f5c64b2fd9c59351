using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents the ability to represent mapping a specific application task proxy to a specific ecuTask proxy. It enables specifying task proxy mapping configurations in an independent way, such as offset between const of tasks within an OS Application, and Ecu-Level configuration.
    /// Note that several different mappings of application task proxies to ecu task proxies may be exist.
    /// AUTOSAR objects of class <see cref="IAppOsTaskProxyToEcuTaskProxyMapping"/>
    /// Tags:atp.recommendedPackage=AppOsTaskProxyToEcuTaskProxyMappings
    /// </summary>
    public interface IAppOsTaskProxyToEcuTaskProxyMappingCollection : IAutosarObjectCollection<IAppOsTaskProxyToEcuTaskProxyMapping>
    {
        /// <summary>
        /// Looks up a mapping by its short name. The setter also lets the caller put a mapping
        /// under that name, so the name acts as the key within this collection.
        /// </summary>
        IAppOsTaskProxyToEcuTaskProxyMapping this[string shortName] { get; set; }
        /// <summary>
        /// Adds a new mapping and returns it. The short name may be omitted by passing null, in
        /// which case the new element is added without a chosen name.
        /// </summary>
        IAppOsTaskProxyToEcuTaskProxyMapping AddNew(string? shortName = null);
    }
}
