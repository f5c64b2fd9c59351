/*
 * Declares the typed collection of formula parts, which holds items of the shared part interface.
 * Callers can get a subcollection typed to one derived kind, or add a new member of any kind that
 * implements the part interface.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISoftwareClusterDependencyFormula_PartsCollection : IAutosarObjectCollection<ISoftwareClusterDependencyFormula_Part>
    {
        #region Methods

        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
            where TSub : class, ISoftwareClusterDependencyFormula_Part;

        TT AddNew<TT>()
            where TT : class, ISoftwareClusterDependencyFormula_Part;
        /// <summary>
        /// Besides the generic AddNew, these two non-generic factories return the compare-condition
        /// kind and the formula kind directly.
        /// </summary>
        ISoftwareClusterDependencyCompareCondition AddNewSoftwareClusterDependencyCompareCondition();
        ISoftwareClusterDependencyFormula AddNewSoftwareClusterDependencyFormula();
        #endregion
    }
}
