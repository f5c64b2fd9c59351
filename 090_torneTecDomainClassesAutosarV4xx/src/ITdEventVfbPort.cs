namespace torneTec.DomainClasses.Autosar.V4xx {
    /// <summary>
    /// This TimingEventVfbPort class represents the TimingEventVfb class where an extension
    /// with respect to a port prototype is defined (dest = &apos;VFB-PORT&apos;).
    /// </summary>
    public interface ITdEventVfbPort : Foundation.IAutosarObject, ITimingDescriptionEvent, ITdEventVfb {

        /// <summary>
        /// Gets or sets the value of the isExternal. 
        /// </summary>
        string IsExternal { get; set; }

        /// <summary>
        /// Gets the value of the PortPrototypeBlueprint. 
        /// </summary>
        IPortPrototypeBlueprintObjectRef PortPrototypeBlueprintRef { get; }

        /// <summary>
        /// Gets or sets the value of the PortPrototypeIref. 
        /// </summary>
        ITdEventVfbPort_PortPrototypeIref PortPrototypeIref { get; set; }

        /// <summary>
        /// Gets the value of the PortPrototype. 
        /// </summary>
        IPortPrototypeObjectRef PortRef { get; }

        /// <summary>
        /// Gets or sets the value of the PPortInCompositionInstanceRef. 
        /// </summary>
        IPPortInCompositionInstanceRef PPortInCompositionInstanceRef { get; set; }

        /// <summary>
        /// Gets or sets the value of the RPortInCompositionInstanceRef. 
        /// </summary>
        IRPortInCompositionInstanceRef RPortInCompositionInstanceRef { get; set; }


        /// <summary>
        /// Creates a new instance of the <see cref="IPPortInCompositionInstanceRef"/> object and assigns it to <see cref="PortPrototypeIref"/> as <see cref="PPortInCompositionInstanceRef"/>.
        /// </summary>
        /// <remarks>
        /// The object is automatically assigned to the parent when saving the changes.
        /// </remarks>
        IPPortInCompositionInstanceRef CreatePortPrototypeIrefAsPPortInCompositionInstanceRef();

        /// <summary>
        /// Creates a new instance of the <see cref="IRPortInCompositionInstanceRef"/> object and assigns it to <see cref="PortPrototypeIref"/> as <see cref="RPortInCompositionInstanceRef"/>.
        /// </summary>
        /// <remarks>
        /// The object is automatically assigned to the parent when saving the changes.
        /// </remarks>
        IRPortInCompositionInstanceRef CreatePortPrototypeIrefAsRPortInCompositionInstanceRef();
    }
}
