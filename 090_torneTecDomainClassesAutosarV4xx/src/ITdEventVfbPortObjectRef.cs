namespace torneTec.DomainClasses.Autosar.V4xx {

    /// <summary>
    /// Reference to a class with VFB aspects that inherits from AbstractTimingEventVfbPort
    /// </summary>
    public interface ITdEventVfbPortObjectRef : Foundation.IAutosarObject, Foundation.IAutosarObjectRef, IRef {

        /// <summary>
        /// Gets or sets the value of the Dest. 
        /// </summary>
        TdEventVfbPortSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Gets or sets the target object. 
        /// </summary>
        /// <remarks>
        /// The target class depends on the value of the <see cref="Dest" /> property: 
        /// <list type="bullet">
        /// <item>
        /// <see cref="torneTec.DomainClasses.Autosar.V4xx.TdEventVfbPortSubtypesEnum.TimingEventModeDeclarationVfbPort"/> -&gt; <see cref="torneTec.DomainClasses.Autosar.V4xx.ITdEventModeDeclaration"/>
        /// </item>
        /// <item>
        /// <see cref="torneTec.DomainClasses.Autosar.V4xx.TdEventVfbPortSubtypesEnum.TimingEventOperationVfbPort"/> -&gt; <see cref="torneTec.DomainClasses.Autosar.V4xx.ITdEventOperation"/>
        /// </item>
        /// <item>
        /// <see cref="torneTec.DomainClasses.Autosar.V4xx.TdEventVfbPortSubtypesEnum.TimingEventTriggerVfbPort"/> -&gt; <see cref="torneTec.DomainClasses.Autosar.V4xx.ITdEventTrigger"/>
        /// </item>
        /// <item>
        /// <see cref="torneTec.DomainClasses.Autosar.V4xx.TdEventVfbPortSubtypesEnum.TimingEventVariableDataPrototypeVfbPort"/> -&gt; <see cref="torneTec.DomainClasses.Autosar.V4xx.ITdEventVariableDataPrototype"/>
        /// </item>
        /// <item>
        /// <see cref="torneTec.DomainClasses.Autosar.V4xx.TdEventVfbPortSubtypesEnum.TimingEventVfbPort"/> -&gt; <see cref="torneTec.DomainClasses.Autosar.V4xx.ITdEventVfbPort"/>
        /// </item>
        /// </list>
        /// </remarks>
        new ITdEventVfbPort Target { get; set; }

        /// <summary>
        /// Gets the <see cref="Foundation.IAutosarObjectRef.Target"/> object as <see cref="ITdEventModeDeclaration"/> or <c>null</c> if the object is not of the correct type.
        /// </summary>
        ITdEventModeDeclaration TargetAsTdEventModeDeclaration { get; set; }

        /// <summary>
        /// Gets the <see cref="Foundation.IAutosarObjectRef.Target"/> object as <see cref="ITdEventOperation"/> or <c>null</c> if the object is not of the correct type.
        /// </summary>
        ITdEventOperation TargetAsTdEventOperation { get; set; }

        /// <summary>
        /// Gets the <see cref="Foundation.IAutosarObjectRef.Target"/> object as <see cref="ITdEventTrigger"/> or <c>null</c> if the object is not of the correct type.
        /// </summary>
        ITdEventTrigger TargetAsTdEventTrigger { get; set; }

        /// <summary>
        /// Gets the <see cref="Foundation.IAutosarObjectRef.Target"/> object as <see cref="ITdEventVariableDataPrototype"/> or <c>null</c> if the object is not of the correct type.
        /// </summary>
        ITdEventVariableDataPrototype TargetAsTdEventVariableDataPrototype { get; set; }

    }
}
