namespace torneTec.DomainClasses.Autosar.V4xx {

    /// <summary>
    /// Reference to a time base resource, i.e. a time base producer or a time base consumer.
    /// </summary>
    public interface ITimeBaseResourceObjectRef : Foundation.IAutosarObject, Foundation.IAutosarObjectRef, IRef {

        /// <summary>
        /// Gets or sets the value of the Dest. 
        /// </summary>
        TimeBaseResourceSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Gets or sets the target object. 
        /// </summary>
        /// <remarks>
        /// The target class depends on the value of the <see cref="Dest" /> property: 
        /// <list type="bullet">
        /// <item>
        /// <see cref="torneTec.DomainClasses.Autosar.V4xx.TimeBaseResourceSubtypesEnum.AbstractTimeBaseResource"/> -&gt; <see cref="torneTec.DomainClasses.Autosar.V4xx.ITimeBaseResource"/>
        /// </item>
        /// <item>
        /// <see cref="torneTec.DomainClasses.Autosar.V4xx.TimeBaseResourceSubtypesEnum.SynchronizedTimeBaseConsumer"/> -&gt; <see cref="torneTec.DomainClasses.Autosar.V4xx.ISynchronizedTimeBaseConsumer"/>
        /// </item>
        /// <item>
        /// <see cref="torneTec.DomainClasses.Autosar.V4xx.TimeBaseResourceSubtypesEnum.SynchronizedTimeBaseProvider"/> -&gt; <see cref="torneTec.DomainClasses.Autosar.V4xx.ISynchronizedTimeBaseProvider"/>
        /// </item>
        /// </list>
        /// </remarks>
        new ITimeBaseResource Target { get; set; }

        /// <summary>
        /// Gets the <see cref="Foundation.IAutosarObjectRef.Target"/> object as <see cref="ISynchronizedTimeBaseConsumer"/> or <c>null</c> if the object is not of the correct type.
        /// </summary>
        ISynchronizedTimeBaseConsumer TargetAsSynchronizedTimeBaseConsumer { get; set; }

        /// <summary>
        /// Gets the <see cref="Foundation.IAutosarObjectRef.Target"/> object as <see cref="ISynchronizedTimeBaseProvider"/> or <c>null</c> if the object is not of the correct type.
        /// </summary>
        ISynchronizedTimeBaseProvider TargetAsSynchronizedTimeBaseProvider { get; set; }

    }
}
