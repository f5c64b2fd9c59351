/*
 * Collection of class tailorings for a reference tailoring. Entries are added generically or as
 * abstract or concrete kinds, each with an optional short name that defaults to null, and
 * GetSubcollection filters them by subtype.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IReferenceTailoring_TypeTailoringsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IReferenceTailoring_TypeTailoring>
    {
    #region Methods

        TT AddNew<TT>(string shortName = null) where TT : class, IReferenceTailoring_TypeTailoring;

        IAbstractClassTailoring AddNewAbstractClassTailoring(string shortName = null);

        IConcreteClassTailoring AddNewConcreteClassTailoring(string shortName = null);

        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IReferenceTailoring_TypeTailoring;

        /// <summary>
        /// Unlike the other collection indexers shown, this one returns the element type itself and
        /// has a setter, so an entry can be assigned by short name.
        /// </summary>
        new IReferenceTailoring_TypeTailoring this[string shortName] { get; set; }

    #endregion

    }
}
