using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the type class DataTransformationRefConditional.
    /// </summary>
    public interface IDataTransformationRefConditional : Autosar.Foundation.IAutosarObject, Autosar.Foundation.IAutosarObjectBase, IComparable, Autosar.Foundation.IXmlFormat, IHasVariationPoint
    {
        #region Associations

        /// <summary>
        /// This role represents the IDataTransformationObjectRef
        /// </summary>
        IDataTransformationObjectRef DataTransformationRef { get; }

        #endregion Associations
    }

    #region interface IDataTransformationRefConditionalCollection

    /// <summary>
    /// IDataTransformationRefConditionalCollection.
    /// </summary>
    public interface IDataTransformationRefConditionalCollection : Autosar.Foundation.IAutosarObjectCollection<IDataTransformationRefConditional>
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
        /// Adds an empty conditional entry, whose DataTransformationRef is still to be set. The
        /// string indexer is read-only and returns the base referrable type, so an item looked up
        /// through it has to be cast before its members are used.
        /// </summary>
        IDataTransformationRefConditional AddNew();

        #endregion IAutosarObjectCollection Members
    };
    #endregion IDataTransformationRefConditionalCollection
}
