using System;
using System.Linq;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the type class DataTypeMappingSetObjectRef.
    /// </summary>
    public interface IDataTypeMappingSetObjectRef : Autosar.Foundation.IAutosarObject, Autosar.Foundation.IAutosarObjectBase, IComparable, Autosar.Foundation.IXmlFormat, Autosar.Foundation.IAutosarObjectRef, IRef
    {
        #region Properties

        /// <summary>
        /// In case the reference DataTypeMappingSetObjectRef points
        /// to an element of an AUTOSAR model an instance of that particular
        /// class could be derived from the target element.
        /// This seattribute describes the represented AUTOSAR class without
        /// the need to access the element itself.
        /// </summary>
        DataTypeMappingSetSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Gets or sets the value for the DataTypeMappingSetObjectRef
        /// reference.
        /// </summary>
        IDataTypeMappingSet Target { get; set; }

        #endregion Properties
    }

    #region interface IDataTypeMappingSetObjectRefCollection

    /// <summary>
    /// IDataTypeMappingSetObjectRefCollection.
    /// </summary>
    public interface IDataTypeMappingSetObjectRefCollection : Autosar.Foundation.IAutosarObjectCollection<IDataTypeMappingSetObjectRef>
    {
        #region IAutosarObjectCollection Members

        /// <summary>
        /// Adds an empty reference to a mapping set. No indexer exists, so entries are found by
        /// enumerating the collection. Dest describes the class of the target without resolving it,
        /// so it can be read when Target cannot be resolved. Duplicates are not rejected by
        /// anything in this interface.
        /// </summary>
        IDataTypeMappingSetObjectRef AddNew();

        #endregion IAutosarObjectCollection Members
    };
    #endregion IDataTypeMappingSetObjectRefCollection
}
