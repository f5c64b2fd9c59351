using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the type class DataTransformationSet.
    /// </summary>
    public interface IDataTransformationSet : Autosar.Foundation.IAutosarObject, Autosar.Foundation.IAutosarObjectBase, IComparable, Autosar.Foundation.IXmlFormat, IIdentifiable, Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element
    {
        #region Associations

        /// <summary>
        /// This role represents the collection of IDataTransformation
        /// </summary>
        IDataTransformationCollection DataTransformations { get; }

        /// <summary>
        /// This role represents the collection of ITransformationTechnology
        /// </summary>
        ITransformationTechnologyCollection TransformationTechnologys { get; }

        #endregion Associations
    }
}
