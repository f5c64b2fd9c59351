using System;
using System.Linq;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the type class DataFormatTailoring.
    /// </summary>
    public interface IDataFormatTailoring : Autosar.Foundation.IAutosarObject, Autosar.Foundation.IAutosarObjectBase, IComparable, Autosar.Foundation.IXmlFormat
    {
        #region Associations

        /// <summary>
        /// This role represents the collection of IDataFormatTailoring_ClassTailoring
        /// </summary>
        IDataFormatTailoring_ClassTailoringsCollection ClassTailorings { get; }

        /// <summary>
        /// This role represents the collection of IConstraintTailoring
        /// </summary>
        IConstraintTailoringCollection ConstraintTailorings { get; }

        #endregion Associations
    }

    #region interface IDataFormatTailoring_ClassTailoringsCollection

    /// <summary>
    /// IDataFormatTailoring_ClassTailoringsCollection.
    /// </summary>
    public interface IDataFormatTailoring_ClassTailoringsCollection : Autosar.Foundation.IAutosarObjectCollection<IDataFormatTailoring_ClassTailoring>
    {
        #region Properties

        /// <summary>
        /// Gets or sets an item of the collection.
        /// </summary>
        /// <param name="shortName">Short name of the item.</param>
        IDataFormatTailoring_ClassTailoring this[string shortName] { get; set; }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Gets all elements of the collection that are derived
        /// from the supplied type.
        /// <typeparam name="TSub">Subclass of IDataFormatTailoring_ClassTailoring.</typeparam>
        /// </summary>
        Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IDataFormatTailoring_ClassTailoring;
        #endregion Methods

        #region IAutosarObjectCollection Members

        /// <summary>
        /// Adds a new element to the collection.
        /// </summary>
        /// <typeparam name="TT">Subclass of IDataFormatTailoring_ClassTailoring.</typeparam>
        /// <param name="shortName">Short name of the item.
        /// If empty string or null, TT.DEFAULT_SHORT_NAME
        /// is assumed.</param>
        TT AddNew<TT>(string shortName = null) where TT : class, IDataFormatTailoring_ClassTailoring;

        /// <summary>
        /// Creates a new instane of IAbstractClassTailoring and adds it to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the item.
        /// If empty string or null, "AbstractClassTailoring" is used as short name.</param>
        IAbstractClassTailoring AddNewAbstractClassTailoring(string shortName = null);

        /// <summary>
        /// Creates a new instane of IConcreteClassTailoring and adds it to the collection.
        /// </summary>
        /// <param name="shortName">Short name of the item.
        /// If empty string or null, "ConcreteClassTailoring" is used as short name.</param>
        IConcreteClassTailoring AddNewConcreteClassTailoring(string shortName = null);

        #endregion IAutosarObjectCollection Members
    };
    #endregion IDataFormatTailoring_ClassTailoringsCollection
}
