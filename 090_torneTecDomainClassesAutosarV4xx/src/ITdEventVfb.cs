namespace torneTec.DomainClasses.Autosar.V4xx {
    /// <summary>
    /// Generic AbstractTimingEventVfb class.
    /// </summary>
    public interface ITdEventVfb : Foundation.IAutosarObject, ITimingDescriptionEvent {

        /// <summary>
        /// Gets or sets the value of the ComponentIref. 
        /// </summary>
        IComponentInCompositionInstanceRef ComponentIref { get; set; }


        /// <summary>
        /// Creates a new instance of the <see cref="IComponentInCompositionInstanceRef"/> object and assigns it to <see cref="ComponentIref"/>.
        /// </summary>
        IComponentInCompositionInstanceRef CreateComponentIref();

    }
}
