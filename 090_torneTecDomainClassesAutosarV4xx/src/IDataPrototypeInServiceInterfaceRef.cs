using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the type class DataPrototypeInServiceInterfaceRef.
    /// </summary>
    public interface IDataPrototypeInServiceInterfaceRef : Autosar.Foundation.IAutosarObject, Autosar.Foundation.IAutosarObjectBase, IComparable, Autosar.Foundation.IXmlFormat
    {
        #region Aggregations

        /// <summary>
        /// Instance reference to the data prototype within the service interface. Null until
        /// CreateDataPrototypeIref is called or a value is assigned.
        /// </summary>
        IDataPrototypeInServiceInterfaceInstanceRef DataPrototypeIref { get; set; }
        /// <summary>
        /// Element within an implementation data type. It is set on its own, apart from
        /// DataPrototypeIref; CreateElementInImplDatatype replaces the value held here.
        /// </summary>
        IPortInterfaceElementInImplementationDatatypeRef ElementInImplDatatype { get; set; }
        #endregion Aggregations

        #region Creator Methods

        /// <summary>
        /// Creates a new aggregated instance of IDataPrototypeInServiceInterfaceInstanceRef and assigns it 
        /// to the respective property of the object instance.
        /// </summary>
        IDataPrototypeInServiceInterfaceInstanceRef CreateDataPrototypeIref();

        /// <summary>
        /// Creates a new aggregated instance of IPortInterfaceElementInImplementationDatatypeRef and assigns it 
        /// to the respective property of the object instance.
        /// </summary>
        IPortInterfaceElementInImplementationDatatypeRef CreateElementInImplDatatype();
        #endregion Creator Methods
    }

    #region interface IDataPrototypeInServiceInterfaceRefCollection

    /// <summary>
    /// IDataPrototypeInServiceInterfaceRefCollection.
    /// </summary>
    public interface IDataPrototypeInServiceInterfaceRefCollection : Autosar.Foundation.IAutosarObjectCollection<IDataPrototypeInServiceInterfaceRef>
    {
        #region IAutosarObjectCollection Members

        /// <summary>
        /// Adds an empty entry. There is no short-name lookup in this collection, so entries are
        /// found by enumerating it.
        /// </summary>
        IDataPrototypeInServiceInterfaceRef AddNew();

        #endregion IAutosarObjectCollection Members
    };
    #endregion IDataPrototypeInServiceInterfaceRefCollection
}
