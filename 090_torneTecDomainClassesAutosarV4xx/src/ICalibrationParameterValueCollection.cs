/*
 * Declares a list of ICalibrationParameterValue items on top of IList and the AutosarObject
 * collection bases, with a read-only short-name lookup and a factory for new entries.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Collections;
    using System.Collections.Generic;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Collection class of CalibrationParameterValue Items
    /// </summary>
    public partial interface ICalibrationParameterValueCollection : IAutosarObjectCollection<ICalibrationParameterValue>, IList<ICalibrationParameterValue>, ICollection<ICalibrationParameterValue>, IEnumerable<ICalibrationParameterValue>, IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
    {
        /// <summary>
        /// Hides the inherited indexer and returns IAutosarReferrableObject, not the element type,
        /// because ICalibrationParameterValue is not itself referrable; callers must check or cast
        /// the result.
        /// </summary>
        new IAutosarReferrableObject this[string shortName]
        {
            get;
        }

        /// <summary>
        /// Takes no name, matching the unnamed element type.
        /// </summary>
        ICalibrationParameterValue AddNew();
    }
}
