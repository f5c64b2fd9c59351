using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the type class DataPrototypeWithApplicationDataTypeInSystemRef.
    /// </summary>
    public interface IDataPrototypeWithApplicationDataTypeInSystemRef : Autosar.Foundation.IAutosarObject, Autosar.Foundation.IAutosarObjectBase, IComparable, Autosar.Foundation.IXmlFormat, IDataPrototypeInSystemRef, IDataPrototypeTransformationProps_DataPrototypeRef
    {
        #region Aggregations

        /// <summary>
        /// Application data prototype instance reference. Null until CreateDataPrototypeIref is
        /// called or a value is assigned. The TagId inherited through IDataPrototypeInSystemRef is
        /// kept apart from this property.
        /// </summary>
        IApplicationDataPrototypeInSystemInstanceRef DataPrototypeIref { get; set; }
        #endregion Aggregations

        #region Creator Methods

        /// <summary>
        /// Creates a new aggregated instance of IApplicationDataPrototypeInSystemInstanceRef and assigns it 
        /// to the respective property of the object instance.
        /// </summary>
        IApplicationDataPrototypeInSystemInstanceRef CreateDataPrototypeIref();
        #endregion Creator Methods
    }
}
