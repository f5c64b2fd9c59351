namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents the ability to collect a number of APMC values. This can e.g. be used to express a preconfigured selection of measurement and calibration values to be recorded, or to group values belonging to a particular context.
    /// </summary>
    public interface IApmcValueCollection : GalroDorElement, IUploadablePackageElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Association for documenting the relation of this AUTOSAR model element to the implementation and documentation of software components.
        /// </summary>
        ISoftwareClusterDesignObjectRef? DesignRef { get; }

        /// <summary>
        /// Association for collecting APMC values associated to a specific functional cluster.
        /// Tags:atp.Findability=findable
        /// </summary>
        IApmcFunctionalClusterValueObjectRefCollection FunctionalClusterRefs { get; }
    }
}
