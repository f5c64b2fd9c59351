using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// AUTOSAR V4.0.0/V4.5.2, AUTOSAR Class : ADT IValueGroup_ChoiceItemsCollection (V4.0.0/V4.5.2).
    /// </summary>
    public partial interface IValueGroup_ChoiceItemsCollection : IAutosarObjectCollection<IValueGroup_ChoiceItem>
    {
        #region Accessors
        /// <summary>
        /// Gets the IValueGroup_ChoiceItem identified by the provided short name.
        /// </summary>
        /// <param name="shortName">Short name of the IValueGroup_ChoiceItem.</param>
        new IAutosarReferrableObject this[string shortName]
        {
            // The indexer returns IAutosarReferrableObject. The choice item type alone does not
            // guarantee a short name, so a lookup gives a general referrable object that must be
            // cast.
            get;
        }
        /// <summary>
        /// Retrieves collection of specified subtype.
        /// </summary>
        /// <typeparam name="TSub">Type derived from IValueGroup_ChoiceItem.</typeparam>
        /// <returns>Collection of specified subtype.</returns>
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
            where TSub : class, IValueGroup_ChoiceItem;
        #endregion Accessors

        #region Creation

        /// <summary>
        /// Creates a new T with optional short name and adds it to the collection.
        /// </summary>
        /// <typeparam name="TT">Type derived from IValueGroup_ChoiceItem.</typeparam>
        /// <returns>The newly created object.</returns>
        TT AddNew<TT>()
            where TT : class, IValueGroup_ChoiceItem;
        
        /// <summary>
        /// Creates new AUTOSAR object of type INumericalOrText with optional short name and adds it to the collection.
        /// </summary>
        /// <returns>The newly created INumericalOrText.</returns>
        INumericalOrText AddNewNumericalOrText();
        
        /// <summary>
        /// Creates new AUTOSAR object of type INumericalValueVariationPoint with optional short name and adds it to the collection.
        /// </summary>
        /// <returns>The newly created INumericalValueVariationPoint.</returns>
        INumericalValueVariationPoint AddNewNumericalValueVariationPoint();
        
        /// <summary>
        /// Creates new AUTOSAR object of type IVerbatimString with optional short name and adds it to the collection.
        /// </summary>
        /// <returns>The newly created IVerbatimString.</returns>
        IVerbatimString AddNewVerbatimString();
        
        /// <summary>
        /// Creates new AUTOSAR object of type INumericalValueObject with optional short name and adds it to the collection.
        /// </summary>
        /// <returns>The newly created INumericalValueObject.</returns>
        INumericalValueObject AddNewNumericalValueObject();
        
        /// <summary>
        /// Creates new AUTOSAR object of type IValueGroup with optional short name and adds it to the collection.
        /// </summary>
        /// <returns>The newly created IValueGroup.</returns>
        IValueGroup AddNewValueGroup();
        #endregion Creation
    }
}
