using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    #region class ICpSoftwareClusterResourcePool_ResourcesCollection declaration

    /// <summary>
    /// Collection interface to bundle elements of type <see cref="ICpSoftwareClusterResourcePool_Resource"/>.
    /// </summary>
    public interface ICpSoftwareClusterResourcePool_ResourcesCollection : IAutosarObjectCollection<ICpSoftwareClusterResourcePool_Resource>
    {
        #region indexer

        /// <summary>
        /// Gets or sets the element with the given short name.
        /// </summary>
        /// <param name="shortName">The ShortName of the element</param>
        ICpSoftwareClusterResourcePool_Resource this[string shortName]
        {
            // Lookup is by ShortName, so short names are expected to be unique inside one
            // collection.
            get;
            set;
        }
        #endregion

        #region member methods

        /// <summary>
        /// Gets the subcollection of all elements of type <typeparamref name="TSub"/>.
        /// </summary>
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ICpSoftwareClusterResourcePool_Resource;

        /// <summary>
        /// Create and add new element of type <typeparamref name="TT"/> to this collection and sets the predefined property values.
        /// </summary>
        /// <param name="shortName">The associated value for property ShortName of the created AUTOSAR object (Default value is null)</param>
        TT AddNew<TT>(string shortName = null) where TT : class, ICpSoftwareClusterResourcePool_Resource;

        /// <summary>
        /// Create and add new element of type <see cref="ICpSoftwareClusterCommunicationResource"/> to this collection and sets the predefined property values.
        /// </summary>
        /// <param name="shortName">The associated value for property ShortName of the created AUTOSAR object (Default value is null)</param>
        ICpSoftwareClusterCommunicationResource AddNewCpSoftwareClusterCommunicationResource(string shortName = null);

        /// <summary>
        /// Create and add new element of type <see cref="ICpSoftwareClusterServiceResource"/> to this collection and sets the predefined property values.
        /// </summary>
        /// <param name="shortName">The associated value for property ShortName of the created AUTOSAR object (Default value is null)</param>
        ICpSoftwareClusterServiceResource AddNewCpSoftwareClusterServiceResource(string shortName = null);
        #endregion
    }
    #endregion

    #region class ICpSoftwareClusterResourcePool declaration

    /// <summary>
    /// AUTOSAR class ICpSoftwareClusterResourcePool
    /// </summary>
    public interface ICpSoftwareClusterResourcePool : IAutosarObject, IIdentifiable, IPackageableElement, GalroDorElement
	{
		#region interface members

		#region EcuScopeRefs collection

		/// <summary>
		/// Get-only: callers add or remove references through the returned collection and never
		/// swap in a new collection.
		/// </summary>
		IEcuInstanceObjectRefCollection EcuScopeRefs
		{
			get;
		}
		#endregion
		#region Resources collection

		/// <summary>
		/// Get-only: members are created through AddNew on this collection, so each new resource is
		/// owned by this pool.
		/// </summary>
		ICpSoftwareClusterResourcePool_ResourcesCollection Resources
		{
			get;
		}
		#endregion
		#endregion
	}
	#endregion
}
