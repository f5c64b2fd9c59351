/*
 * Declares a list of ICalibrationParameterValueSetObjectRef items on top of IList and the
 * AutosarObject collection bases, with no short-name indexer.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Collections;
    using System.Collections.Generic;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// CalibrationParameterValueSetObjectRefCollection
    /// </summary>
    public partial interface ICalibrationParameterValueSetObjectRefCollection : IAutosarObjectCollection<ICalibrationParameterValueSetObjectRef>, IList<ICalibrationParameterValueSetObjectRef>, ICollection<ICalibrationParameterValueSetObjectRef>, IEnumerable<ICalibrationParameterValueSetObjectRef>, IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
    {
        /// <summary>
        /// Takes no name, since the reference type does not inherit IIdentifiable.
        /// </summary>
        ICalibrationParameterValueSetObjectRef AddNew();
    }
}
