namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Deployment related meta-data for the ServiceInterface for generation in bsw-stacks
    /// </summary>
    public partial interface ISomeipServiceInterfaceDeployment : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IServiceInterfaceDeployment, GalroDorElement, IUploadablePackageElement, IUploadableDesignElement, GalroDorPackage_Element
    {

        /// <summary>
        /// a list SOMEIP specific deployment parameter for generation of a bsw-stack indexed
        /// by eventgroup IDs
        /// </summary>
        ISomeipEventGroupCollection EventGroups
        {
            // The collection is read-only and keyed by event group IDs.
            get;
        }

        /// <summary>
        /// The identifier of this service interface. Might deviate from configured service id
        /// in manifests.
        /// </summary>
        string ServiceInterfaceId
        {
            // This ID can differ from the service ID configured in the manifests, so the two
            // should not be assumed equal.
            get;
            set;
        }

        /// <summary>
        /// the major and minor version for the service interface (deployment vendor specific
        /// config)
        /// </summary>
        ISomeipServiceVersion ServiceInterfaceVersion
        {
            // The version can be assigned directly, or built with CreateServiceInterfaceVersion.
            get;
            set;
        }

        /// <summary>
        /// Creates a <see cref="ISomeipServiceVersion">ISomeipServiceVersion</see> object.
        /// </summary>
        /// <returns>The created <see cref="ISomeipServiceVersion">ISomeipServiceVersion</see> object.</returns>
        ISomeipServiceVersion CreateServiceInterfaceVersion();
    }
}
