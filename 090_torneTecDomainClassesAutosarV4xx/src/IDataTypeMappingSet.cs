using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the type class DataTypeMappingSet.
    /// </summary>
    public interface IDataTypeMappingSet : Autosar.Foundation.IAutosarObject, Autosar.Foundation.IAutosarObjectBase, IComparable, Autosar.Foundation.IXmlFormat, IIdentifiable, Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, IAtpBlueprint, GalroDorElement, IAtpBlueprintable, GalroDorPackage_Element
    {
        #region Associations

        /// <summary>
        /// This role represents the collection of IDataTypeMap
        /// </summary>
        IDataTypeMapCollection DataTypeMaps { get; }

        /// <summary>
        /// This role represents the collection of IModeRequestTypeMap
        /// </summary>
        IModeRequestTypeMapCollection ModeRequestTypeMaps { get; }

        #endregion Associations
    }
}
