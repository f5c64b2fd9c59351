namespace torneTec.DomainClasses.Autosar.V4xx {
    /// <summary>
    /// This timing event refers to a service instance field.
    /// </summary>
    public interface ITdEventServiceInstanceField : Foundation.IAutosarObject, ITdEventServiceInstance, ITimingExtension_TimingDescription {

        /// <summary>
        /// Gets the value of the Field. 
        /// </summary>
        IFieldObjectRef FieldRef { get; }

        /// <summary>
        /// Specifies the type of a service instance field event.
        /// </summary>
        TdEventServiceInstanceFieldTypeEnum TdEventServiceInstanceFieldType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the TdEventServiceInstanceFieldType has already been set. 
        /// </summary>
        bool HasTdEventServiceInstanceFieldType { get; set; }

    }
}
