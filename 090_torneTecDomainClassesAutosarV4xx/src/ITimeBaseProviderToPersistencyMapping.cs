namespace torneTec.DomainClasses.Autosar.V4xx {
    /// <summary>
    /// This class provides a mapping between a representation of a component or service of
    /// the Time Base Service Interface Layer and a persistency resource.
    /// </summary>
    public interface ITimeBaseProviderToPersistencyMapping : Foundation.IAutosarObject, IPackageableElement, GalroDorElement, IUploadablePackageElement, IUploadableDeploymentElement, IFunctionalClusterInteractsWithFunctionalClusterMapping, GalroDorPackage_Element {

        /// <summary>
        /// The execution cycle time [s] until the ComManager backs up the synchronized time to
        /// the persistent memory next time. If this attribute is not defined the ComManager
        /// updates the persistent memory on specific requirement (if the machines main power
        /// supply gets turned off for example).
        /// </summary>
        double CyclicBackupInterval { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the CyclicBackupInterval has already been
        /// set. 
        /// </summary>
        bool HasCyclicBackupInterval { get; set; }

        /// <summary>
        /// Gets the value of the PersistencyDeploymentElement. 
        /// </summary>
        IPersistencyDeploymentElementObjectRef PersistencyDeploymentElementRef { get; }

        /// <summary>
        /// Gets the value of the SynchronizedTimeBaseProvider. 
        /// </summary>
        ISynchronizedTimeBaseProviderObjectRef TimeBaseProviderRef { get; }

    }
}
