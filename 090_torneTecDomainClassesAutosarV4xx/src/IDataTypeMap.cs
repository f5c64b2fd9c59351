using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the type class DataTypeMap.
    /// </summary>
    public interface IDataTypeMap : Autosar.Foundation.IAutosarObject, Autosar.Foundation.IAutosarObjectBase, IComparable, Autosar.Foundation.IXmlFormat
    {
        #region Associations

        /// <summary>
        /// This role represents the IApplicationDataTypeObjectRef
        /// </summary>
        IApplicationDataTypeObjectRef ApplicationDataTypeRef { get; }

        /// <summary>
        /// This role represents the IAbstractImplementationDataTypeObjectRef
        /// </summary>
        IAbstractImplementationDataTypeObjectRef ImplementationDataTypeRef { get; }

        #endregion Associations
    }

    #region interface IDataTypeMapCollection

    /// <summary>
    /// IDataTypeMapCollection.
    /// </summary>
    public interface IDataTypeMapCollection : Autosar.Foundation.IAutosarObjectCollection<IDataTypeMap>
    {
        #region IAutosarObjectCollection Members

        /// <summary>
        /// Adds an empty map with both references unset. The collection has no lookup by name, so a
        /// map for a given application data type has to be found by enumerating the collection and
        /// comparing ApplicationDataTypeRef.
        /// </summary>
        IDataTypeMap AddNew();

        #endregion IAutosarObjectCollection Members
    };
    #endregion IDataTypeMapCollection
}
