namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>AUTOSAR M2 Domain Class</para>
    /// </summary>
    public interface ITimeSyncPortPrototypeToTimeBaseMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable, IPackageableElement, IHasVariationPoint, IUploadablePackageElement, IUploadableDeploymentElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Refers to the Process using this Mapping
        /// </summary>
        IProcessObjectRef ProcessRef { get; }
        /// <summary>
        /// <para>Refers to the TimeBaseResourceInstantiation to be used for this Mapping. This refers to lower-level TimeBase instantiation that is defined as part of the ECU configuration.</para>
        /// </summary>
        ITimeBaseResourceObjectRef TimeBaseResourceRef { get; }
        /// <summary>
        /// Connects a pPort in an Executable to the TimeSynchronization system level time base part of this Mapping.
        /// </summary>
        IPPortPrototypeInExecutableInstanceRef TimeSyncPPortPrototypeIref { get; set; }
        /// <summary>
        /// Connects a rPort in an Executable to the TimeSynchronization system level time base part of this Mapping.
        /// </summary>
        IRPortPrototypeInExecutableInstanceRef TimeSyncRPortPrototypeIref { get; set; }
        /// <summary>
        /// Connects a pPort in an Executable to the TimeSynchronization system level time base part of this Mapping.
        /// </summary>
        IPPortPrototypeInExecutableInstanceRef CreateTimeSyncPPortPrototypeIref();
        /// <summary>
        /// Connects a rPort in an Executable to the TimeSynchronization system level time base part of this Mapping.
        /// </summary>
        IRPortPrototypeInExecutableInstanceRef CreateTimeSyncRPortPrototypeIref();
    }
}
