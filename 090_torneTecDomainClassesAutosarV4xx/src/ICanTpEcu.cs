using System.Runtime.InteropServices;
using Fo = torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    using Autosar = torneTec.DomainClasses.Autosar.V4xx;

    /// <summary>
    /// Has no ShortName; it is found through EcuInstanceRef rather than by name.
    /// </summary>
    [ComVisible(true), Guid("f8c30512-d566-5095-a599-72d1b10dc81a")]
    public interface ICanTpEcu : Fo.IAutosarObject, Autosar.IHasVariationPoint
    {
        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// </summary>
        double CycleTimeMainFunction { get; set; }
        /// <summary>
        /// Read CycleTimeMainFunction only when this flag is true, since a double cannot hold an
        /// absent value.
        /// </summary>
        bool HasCycleTimeMainFunction { get; set; }

        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// atp.Splitkey=ecuInstanceRef
        /// </summary>
        Autosar.IEcuInstanceObjectRef EcuInstanceRef { get; }
    }

    /// <summary>
    /// Has a read-only indexer with the base return type; results need casting to ICanTpEcu.
    /// </summary>
    [ComVisible(true), Guid("2bc830ab-732f-5da9-aa80-21d07b011c08")]
    public interface ICanTpEcuCollection : Fo.IAutosarObjectCollection<Autosar.ICanTpEcu>
    {
        /// <summary>
        /// Return the first object having the specified ShortName and
        /// being one of the kind or a kind derived from the specified class.
        /// </summary>
        Fo.IAutosarReferrableObject this[string shortName] { get; }

        /// <summary>
        /// The new entry has no name and its EcuInstanceRef is still empty.
        /// </summary>
        Autosar.ICanTpEcu AddNew();
    }
}
