using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the type class DataPrototypeGroup.
    /// </summary>
    public interface IDataPrototypeGroup : Autosar.Foundation.IAutosarObject, Autosar.Foundation.IAutosarObjectBase, IComparable, Autosar.Foundation.IXmlFormat, IIdentifiable, Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAtpClassifier, IAtpFeature, IAtpStructureElement, IHasVariationPoint
    {
        #region Associations

        /// <summary>
        /// This role represents the collection of IInnerDataPrototypeGroupInCompositionInstanceRef
        /// </summary>
        IInnerDataPrototypeGroupInCompositionInstanceRefCollection DataPrototypeGroupIrefs { get; }

        /// <summary>
        /// This role represents the collection of IVariableDataPrototypeInCompositionInstanceRef
        /// </summary>
        IVariableDataPrototypeInCompositionInstanceRefCollection ImplicitDataAccessIrefs { get; }

        #endregion Associations
    }

    #region interface IDataPrototypeGroupCollection

    /// <summary>
    /// IDataPrototypeGroupCollection.
    /// </summary>
    public interface IDataPrototypeGroupCollection : Autosar.Foundation.IAutosarObjectCollection<IDataPrototypeGroup>
    {
        #region Properties

        /// <summary>
        /// Gets or sets an item of the collection.
        /// </summary>
        /// <param name="shortName">Short name of the item.</param>
        IDataPrototypeGroup this[string shortName] { get; set; }
        #endregion Properties

        #region IAutosarObjectCollection Members

        /// <summary>
        /// Adds a new element to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the item.
        /// If empty string or null, "DataPrototypeGroup" is assumed.</param>
        IDataPrototypeGroup AddNew(string shortName = null);

        #endregion IAutosarObjectCollection Members
    };
    #endregion IDataPrototypeGroupCollection
}
