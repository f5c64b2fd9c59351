namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// One interpolation routine entry with a label, a default flag and a module entry.
    /// </summary>
    public interface IInterpolationRoutine : IAutosarObject
    {
        /// <summary>
        /// 
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IIdentifier ShortLabel {get;set;}

        /// <summary>
        /// This attribute indicates if the interpolation algorithm
        /// represents the standard key lookup of Simulink for the
        /// given semantic.
        /// 
        /// 
        /// Tags: atp.Status=draft
        /// Datatype: boolean
        /// </summary>
        string IsDefault {get;set;}

        /// <summary>
        /// Tags: atp.Status=draft
        /// </summary>
        IBswModuleEntryObjectRef InterpolationRoutineRef {get;}

        /// <summary>
        /// 
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IIdentifier CreateShortLabel();
    }

    /// <summary>
    /// AddNew appends and returns an empty routine.
    /// </summary>
    public interface IInterpolationRoutineCollection : IAutosarObjectCollection<IInterpolationRoutine>
    {
        IInterpolationRoutine AddNew();
    }
}
