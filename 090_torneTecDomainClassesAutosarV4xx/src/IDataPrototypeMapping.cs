using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the type class DataPrototypeMapping.
    /// </summary>
    public interface IDataPrototypeMapping : Autosar.Foundation.IAutosarObject, Autosar.Foundation.IAutosarObjectBase, IComparable, Autosar.Foundation.IXmlFormat
    {
        #region Associations

        /// <summary>
        /// This role represents the IAutosarDataPrototypeObjectRef
        /// </summary>
        IAutosarDataPrototypeObjectRef FirstDataPrototypeRef { get; }

        /// <summary>
        /// This role represents the IDataTransformationObjectRef
        /// </summary>
        IDataTransformationObjectRef FirstToSecondDataTransformationRef { get; }

        /// <summary>
        /// This role represents the IAutosarDataPrototypeObjectRef
        /// </summary>
        IAutosarDataPrototypeObjectRef SecondDataPrototypeRef { get; }

        /// <summary>
        /// This role represents the IDataTransformationObjectRef
        /// </summary>
        IDataTransformationObjectRef SecondToFirstDataTransformationRef { get; }

        /// <summary>
        /// This role represents the collection of ISubElementMapping
        /// </summary>
        ISubElementMappingCollection SubElementMappings { get; }

        /// <summary>
        /// This role represents the collection of ITextTableMapping
        /// </summary>
        ITextTableMappingCollection TextTableMappings { get; }

        #endregion Associations
    }

    #region interface IDataPrototypeMappingCollection

    /// <summary>
    /// IDataPrototypeMappingCollection.
    /// </summary>
    public interface IDataPrototypeMappingCollection : Autosar.Foundation.IAutosarObjectCollection<IDataPrototypeMapping>
    {
        #region Properties

        /// <summary>
        /// Gets an item of the collection.
        /// </summary>
        /// <param name="shortName">Short name of the item.</param>
        Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }
        #endregion Properties

        #region IAutosarObjectCollection Members

        /// <summary>
        /// Adds an empty mapping. The indexer on this collection is read-only and returns the base
        /// referrable type, so a looked-up item has to be cast before mapping members are used. The
        /// two transformation references are independent of each other, one for each direction, so
        /// either one can stay unset.
        /// </summary>
        IDataPrototypeMapping AddNew();

        #endregion IAutosarObjectCollection Members
    };
    #endregion IDataPrototypeMappingCollection
}
