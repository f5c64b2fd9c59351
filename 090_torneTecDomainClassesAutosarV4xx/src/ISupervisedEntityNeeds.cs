using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Capturing the timing requirements for the alive supervision: e.g. the expected, minimum and
    /// maximum counter of checkpoint calls within a cycle, and cycle time.
    /// </summary>
    public partial interface ISupervisedEntityNeeds : IServiceNeeds, ISwcServiceDependency_ServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds
    {
        /// <summary>
        /// Specifies if the supervised entities is active at start of PHM or if it
        /// needs to be activated by an accordingly BswScheduler call.
        /// </summary>
        string ActivateAtStart { get; set; }

        /// <summary>
        /// References to referenced checkpoints within this supervised entity needs.
        /// </summary>
        ISupervisedEntityCheckpointNeedsRefConditionalCollection Checkpointss { get; }

        /// <summary>
        /// Specifies whether deactivation of the supervised entities is allowed or not.
        /// 
        /// Supervised entities that shall be checked within a FID and need to
        /// be deactivated for it, EnableDeactivation shall be set to allowDeactivation
        /// </summary>
        string EnableDeactivation { get; set; }

        /// <summary>
        /// Defines the expected number of alive indications of a supervised entity
        /// per supervision cycle.
        /// A value zero means no alive supervision for this supervised entity.
        /// </summary>
        double ExpectedAliveCycle { get; set; }
        /// <summary>
        /// The ExpectedAliveCycle documentation gives zero the meaning "no alive supervision". This
        /// flag is what separates that deliberate zero from an ExpectedAliveCycle that was never
        /// set. Both read as 0 from the double, so clearing the flag must not be mistaken for
        /// turning supervision off.
        /// </summary>
        bool HasExpectedAliveCycle { get; set; }

        /// <summary>
        /// Defines the maximum number of allowed alive indications.
        /// </summary>
        double MaxAliveCycle { get; set; }
        /// <summary>
        /// Marks whether MaxAliveCycle is present. When it is false, the value of MaxAliveCycle
        /// carries no meaning.
        /// </summary>
        bool HasMaxAliveCycle { get; set; }

        /// <summary>
        /// Defines the minimum number of allowed alive indications.
        /// </summary>
        double MinAliveCycle { get; set; }
        /// <summary>
        /// Marks whether MinAliveCycle is present. Nothing at this level checks that MinAliveCycle
        /// is not greater than MaxAliveCycle.
        /// </summary>
        bool HasMinAliveCycle { get; set; }

        /// <summary>
        /// Defines the maximum number of failed supervision cycles that are
        /// tolerable before a certain error is reported (as standalone or debounced
        /// using DEM).
        /// </summary>
        string ToleratedFailedCycles { get; set; }
    }
}
