namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// CalibrationParameterValueSets Interface
    /// </summary>
    public partial interface ICalibrationParameterValueSet : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element
    {
        /// <summary>
        /// Gets the CalibrationParameterValues collection object which is associated
        /// </summary>
        ICalibrationParameterValueCollection CalibrationParameterValues
        {
            // This collection is get-only. Values are added through
            // CalibrationParameterValues.AddNew.
            get;
        }
    }
}
