namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents the ability to represent mapping a specific application task proxy to a specific ecuTask proxy. It enables specifying task proxy mapping configurations in an independent way, such as offset between const of tasks within an OS Application, and Ecu-Level configuration.
    /// Note that several different mappings of application task proxies to ecu task proxies may be exist.
    /// </summary>
    public interface IAppOsTaskProxyToEcuTaskProxyMapping : IIdentifiable
    {
        /// <summary>
        /// Reference to an application task proxy.
        /// </summary>
        IOsTaskProxyObjectRef? AppTaskProxyRef { get; }

        /// <summary>
        /// Reference to an ecu task proxy, to which the referenced application task proxy is mapped to on the Ecu level.
        /// </summary>
        IOsTaskProxyObjectRef? EcuTaskProxyRef { get; }

        /// <summary>
        /// This value denote the constant offset between the beginnig of the application task, and the beginning of the ecu task; that is the different in Time between the beggining of executing of the application task relative to the beggining of execution of the Ecu-task.
        /// Note that this offset may be a negative number. 
        /// Tags:atp.Splitkey=offset,atp.Status=draft
        /// </summary>
        string? Offset { get; set; }
    }
}
