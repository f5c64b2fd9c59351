namespace torneTec.DomainClasses.Autosar.V4xx {

    /// <summary>
    /// Reference to a class that inherits from AbstractTimingEventVfb
    /// </summary>
    public interface ITdEventVfbObjectRef : Foundation.IAutosarObject, Foundation.IAutosarObjectRef, IRef {

        /// <summary>
        /// Gets or sets the value of the Dest. 
        /// </summary>
        TdEventVfbSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Gets or sets the target object. 
        /// </summary>
        /// <remarks>
        /// The target class depends on the value of the <see cref="Dest" /> property: 
        /// <list type="bullet">
        /// <item>
        /// <see cref="torneTec.DomainClasses.Autosar.V4xx.TdEventVfbSubtypesEnum.TimingEventModeDeclaration"/> -&gt; <see cref="torneTec.DomainClasses.Autosar.V4xx.ITdEventModeDeclaration"/>
        /// </item>
        /// <item>
        /// <see cref="torneTec.DomainClasses.Autosar.V4xx.TdEventVfbSubtypesEnum.TimingEventOperation"/> -&gt; <see cref="torneTec.DomainClasses.Autosar.V4xx.ITdEventOperation"/>
        /// </item>
        /// <item>
        /// <see cref="torneTec.DomainClasses.Autosar.V4xx.TdEventVfbSubtypesEnum.TimingEventTrigger"/> -&gt; <see cref="torneTec.DomainClasses.Autosar.V4xx.ITdEventTrigger"/>
        /// </item>
        /// <item>
        /// <see cref="torneTec.DomainClasses.Autosar.V4xx.TdEventVfbSubtypesEnum.TimingEventVariableDataPrototype"/> -&gt; <see cref="torneTec.DomainClasses.Autosar.V4xx.ITdEventVariableDataPrototype"/>
        /// </item>
        /// <item>
        /// <see cref="torneTec.DomainClasses.Autosar.V4xx.TdEventVfbSubtypesEnum.TimingEventVfb"/> -&gt; <see cref="torneTec.DomainClasses.Autosar.V4xx.ITdEventVfb"/>
        /// </item>
        /// <item>
        /// <see cref="torneTec.DomainClasses.Autosar.V4xx.TdEventVfbSubtypesEnum.TimingEventVfbPortGroup"/> -&gt; <see cref="torneTec.DomainClasses.Autosar.V4xx.ITdEventVfbPortGroup"/>
        /// </item>
        /// <item>
        /// <see cref="torneTec.DomainClasses.Autosar.V4xx.TdEventVfbSubtypesEnum.TimingEventVfbReference"/> -&gt; <see cref="torneTec.DomainClasses.Autosar.V4xx.ITdEventVfbReference"/>
        /// </item>
        /// </list>
        /// </remarks>
        new ITdEventVfb Target { get; set; }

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

        /// <summary>
        /// Gets the <see cref="Foundation.IAutosarObjectRef.Target"/> object as <see cref="ITdEventVfbPortGroup"/> or <c>null</c> if the object is not of the correct type.
        /// </summary>
        ITdEventVfbPortGroup TargetAsTdEventVfbPortGroup { get; set; }

        /// <summary>
        /// Gets the <see cref="Foundation.IAutosarObjectRef.Target"/> object as <see cref="ITdEventVfbReference"/> or <c>null</c> if the object is not of the correct type.
        /// </summary>
        ITdEventVfbReference TargetAsTdEventVfbReference { get; set; }

    }
}
