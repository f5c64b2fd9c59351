namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Internal limits, scaling constraints, gradient and monotony for a value.
    /// </summary>
    public interface IInternalConstrs : IAutosarObject
    {
        /// <summary>
        /// This is the lower limit on a value (most likely phys. value
        /// after mapping).
        /// 
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        ILimit LowerLimit {get;set;}

        /// <summary>
        /// This is the upper limit on a value (most likely phys. value
        /// after mapping).
        /// 
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        ILimit UpperLimit {get;set;}

        /// <summary>
        /// 
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IScaleConstrCollection ScaleConstrs {get;}

        /// <summary>
        /// Maximum gradient allowed. This represents the permissible
        /// difference between two consecutive values in dimension/s.
        /// 
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        string MaxGradient {get;set;}

        /// <summary>
        /// Maximal difference between neighboring values (i.e. difference
        /// between two adjacent values in a curve/map).
        /// 
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        string MaxDiff {get;set;}

        /// <summary>
        /// 
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        MonotonyEnum Monotony {get;set;}

        /// <summary>
        /// False means Monotony was not stated, even though the enum always reads some value.
        /// </summary>
        bool HasMonotony {get;set;}

        /// <summary>
        /// 
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        ILimit CreateLowerLimit();

        /// <summary>
        /// 
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        ILimit CreateUpperLimit();
    }
}
