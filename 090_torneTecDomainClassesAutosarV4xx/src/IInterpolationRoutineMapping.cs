/*
 * Declares a mapping from a software record layout to its interpolation routines, plus a
 * collection of such mappings.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Both members are get-only: routines are added through the routine collection and the layout
    /// reference is edited in place.
    /// </summary>
    public interface IInterpolationRoutineMapping : IAutosarObject
    {
        /// <summary>
        /// 
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        IInterpolationRoutineCollection InterpolationRoutines {get;}

        /// <summary>
        /// 
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        ISwRecordLayoutObjectRef SwRecordLayoutRef {get;}
    }

    public interface IInterpolationRoutineMappingCollection : IAutosarObjectCollection<IInterpolationRoutineMapping>
    {
        IInterpolationRoutineMapping AddNew();
    }
}
