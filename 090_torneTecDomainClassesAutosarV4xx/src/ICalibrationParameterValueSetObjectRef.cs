namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// CalibrationParameterValueSetObjectRefs Interface
    /// </summary>
    public partial interface ICalibrationParameterValueSetObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Gets or sets the Dest Enum value
        /// </summary>
        CalibrationParameterValueSetSubtypesEnum Dest
        {
            // Dest holds the subtype of the referenced element as an enum, kept alongside Target.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Target object
        /// </summary>
        ICalibrationParameterValueSet Target
        {
            // Target is the referenced value set itself and has a setter, so the reference can be
            // repointed.
            get;
            set;
        }
    }
}
