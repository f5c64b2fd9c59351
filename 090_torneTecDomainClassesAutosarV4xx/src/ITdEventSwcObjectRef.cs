namespace torneTec.DomainClasses.Autosar.V4xx {

    /// <summary>
    /// Reference to a class that inherits from AbstractTimingEventSwc
    /// </summary>
    public interface ITdEventSwcObjectRef : Foundation.IAutosarObject, Foundation.IAutosarObjectRef, IRef {

        /// <summary>
        /// Gets or sets the value of the Dest. 
        /// </summary>
        TdEventSwcSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Gets or sets the target object. 
        /// </summary>
        /// <remarks>
        /// The target class depends on the value of the <see cref="Dest" /> property: 
        /// <list type="bullet">
        /// <item>
        /// <see cref="torneTec.DomainClasses.Autosar.V4xx.TdEventSwcSubtypesEnum.TimingEventSwc"/> -&gt; <see cref="torneTec.DomainClasses.Autosar.V4xx.ITdEventSwc"/>
        /// </item>
        /// <item>
        /// <see cref="torneTec.DomainClasses.Autosar.V4xx.TdEventSwcSubtypesEnum.TimingEventSwcInternalBehavior"/> -&gt; <see cref="torneTec.DomainClasses.Autosar.V4xx.ITdEventSwcInternalBehavior"/>
        /// </item>
        /// <item>
        /// <see cref="torneTec.DomainClasses.Autosar.V4xx.TdEventSwcSubtypesEnum.TimingEventSwcInternalBehaviorReference"/> -&gt; <see cref="torneTec.DomainClasses.Autosar.V4xx.ITdEventSwcInternalBehaviorReference"/>
        /// </item>
        /// </list>
        /// </remarks>
        new ITdEventSwc Target { get; set; }

        /// <summary>
        /// Gets the <see cref="Foundation.IAutosarObjectRef.Target"/> object as <see cref="ITdEventSwcInternalBehavior"/> or <c>null</c> if the object is not of the correct type.
        /// </summary>
        ITdEventSwcInternalBehavior TargetAsTdEventSwcInternalBehavior { get; set; }

        /// <summary>
        /// Gets the <see cref="Foundation.IAutosarObjectRef.Target"/> object as <see cref="ITdEventSwcInternalBehaviorReference"/> or <c>null</c> if the object is not of the correct type.
        /// </summary>
        ITdEventSwcInternalBehaviorReference TargetAsTdEventSwcInternalBehaviorReference { get; set; }

    }
}
