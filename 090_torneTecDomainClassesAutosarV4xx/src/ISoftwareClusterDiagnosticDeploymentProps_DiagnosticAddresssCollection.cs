/*
 * Collection of diagnostic address entries, typed by a shared base interface.
 * GetSubcollection<TSub> returns a subcollection typed to one derived kind, and AddNew<TT> creates
 * an entry of any allowed reference type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISoftwareClusterDiagnosticDeploymentProps_DiagnosticAddresssCollection : IAutosarObjectCollection<ISoftwareClusterDiagnosticDeploymentProps_DiagnosticAddress>
    {
        #region Methods

        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
            where TSub : class, ISoftwareClusterDiagnosticDeploymentProps_DiagnosticAddress;

        TT AddNew<TT>()
            where TT : class, ISoftwareClusterDiagnosticDeploymentProps_DiagnosticAddress;
        /// <summary>
        /// The DoIP, SOVD and UDS address interfaces each implement the base type, so each can also
        /// be added through AddNew&lt;TT&gt;.
        /// </summary>
        ISoftwareClusterDoipDiagnosticAddress AddNewSoftwareClusterDoipDiagnosticAddress();
        ISoftwareClusterSovdAddress AddNewSoftwareClusterSovdAddress();
        ISoftwareClusterUdsDiagnosticAddress AddNewSoftwareClusterUdsDiagnosticAddress();
        #endregion
    }
}
