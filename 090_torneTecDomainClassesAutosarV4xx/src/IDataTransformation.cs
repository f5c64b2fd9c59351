using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the type class DataTransformation.
    /// </summary>
    public interface IDataTransformation : Autosar.Foundation.IAutosarObject, Autosar.Foundation.IAutosarObjectBase, IComparable, Autosar.Foundation.IXmlFormat, IIdentifiable, Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IHasVariationPoint
    {
        #region Properties

        /// <summary>
        /// Gets or sets the value for the DataTransformationKind attribute.
        /// </summary>
        DataTransformationKindEnum DataTransformationKind { get; set; }

        /// <summary>
        /// Determines whether the DataTransformationKind attribute exists.
        /// </summary>
        bool HasDataTransformationKind { get; set; }

        /// <summary>
        /// Gets or sets the value for the ExecuteDespiteDataUnavailability
        /// attribute.
        /// </summary>
        string ExecuteDespiteDataUnavailability { get; set; }

        #endregion Properties

        #region Associations

        /// <summary>
        /// This role represents the collection of ITransformationTechnologyObjectRef
        /// </summary>
        ITransformationTechnologyObjectRefCollection TransformerChainRefs { get; }

        #endregion Associations
    }

    #region interface IDataTransformationCollection

    /// <summary>
    /// IDataTransformationCollection.
    /// </summary>
    public interface IDataTransformationCollection : Autosar.Foundation.IAutosarObjectCollection<IDataTransformation>
    {
        #region Properties

        /// <summary>
        /// Gets or sets an item of the collection.
        /// </summary>
        /// <param name="shortName">Short name of the item.</param>
        IDataTransformation this[string shortName] { get; set; }
        #endregion Properties

        #region IAutosarObjectCollection Members

        /// <summary>
        /// Adds a new element to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the item.
        /// If empty string or null, "DataTransformation" is assumed.</param>
        IDataTransformation AddNew(string shortName = null);

        #endregion IAutosarObjectCollection Members
    };
    #endregion IDataTransformationCollection
}
