namespace torneTec.DomainClasses.Autosar.V4xx {
    /// <summary>
    /// This TimingEventSwc class represents the AbstractTimingEventSwc class where the dest
    /// attribute has the value &apos;SWC-INTERNAL-BEHAVIOR&apos;. Therefore the reference to
    /// a VFB trigger is defined.
    /// </summary>
    public interface ITdEventSwcInternalBehavior : Foundation.IAutosarObject, ITimingExtension_TimingDescription, ITdEventSwc {

        /// <summary>
        /// Gets the value of the RunnableEntity. 
        /// </summary>
        IRunnableEntityObjectRef RunnableRef { get; }

        /// <summary>
        /// Specifies the type of a SwcInternalBehavior event.
        /// </summary>
        TdEventSwcInternalBehaviorTypeEnum TdEventSwcInternalBehaviorType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the TdEventSwcInternalBehaviorType has already been set. 
        /// </summary>
        bool HasTdEventSwcInternalBehaviorType { get; set; }

        /// <summary>
        /// Gets the value of the VariableAccess. 
        /// </summary>
        IVariableAccessObjectRef VariableAccessRef { get; }

    }
}
