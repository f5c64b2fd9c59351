using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    #region class ICpSoftwareClusterToResourceMappingCollection declaration

    /// <summary>
    /// Collection interface to bundle elements of type <see cref="ICpSoftwareClusterToResourceMapping"/>.
    /// </summary>
    public interface ICpSoftwareClusterToResourceMappingCollection : IAutosarObjectCollection<ICpSoftwareClusterToResourceMapping>
    {
        #region indexer

        /// <summary>
        /// Gets or sets the element with the given short name.
        /// </summary>
        /// <param name="shortName">The ShortName of the element</param>
        ICpSoftwareClusterToResourceMapping this[string shortName]
        {
            // Lookup is by ShortName, so two mappings in one collection should not share a short
            // name.
            get;
            set;
        }
        #endregion

        #region member methods

        /// <summary>
        /// Create and add new element of type <see cref="ICpSoftwareClusterToResourceMapping"/> to this collection and sets the predefined property values.
        /// </summary>
        /// <param name="shortName">The associated value for property ShortName of the created AUTOSAR object (Default value is null)</param>
        ICpSoftwareClusterToResourceMapping AddNew(string shortName = null);
        #endregion
	}
	#endregion

	#region class ICpSoftwareClusterToResourceMapping declaration

	/// <summary>
	/// AUTOSAR class ICpSoftwareClusterToResourceMapping
	/// </summary>
	public interface ICpSoftwareClusterToResourceMapping : IAutosarObject, IIdentifiable, IHasVariationPoint
	{
		#region interface members

		#region ProviderRef attribute

		/// <summary>
		/// One provider cluster serves a service resource to any number of requesters listed in
		/// RequesterRefs.
		/// </summary>
		ICpSoftwareClusterObjectRef ProviderRef
		{
			get;
		}
		#endregion
		#region RequesterRefs collection

		ICpSoftwareClusterObjectRefCollection RequesterRefs
		{
			get;
		}
		#endregion
		#region ServiceResourceRef attribute

		/// <summary>
		/// Typed to service resources only, so communication resources cannot be referenced here.
		/// </summary>
		ICpSoftwareClusterServiceResourceObjectRef ServiceResourceRef
		{
			get;
		}
		#endregion
		#endregion
	}
	#endregion
}
