using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	#region class ICpSoftwareClusterResourceToApplicationPartitionMapping declaration

	/// <summary>
	/// AUTOSAR class ICpSoftwareClusterResourceToApplicationPartitionMapping
	/// </summary>
	public partial interface ICpSoftwareClusterResourceToApplicationPartitionMapping : IAutosarObject, IIdentifiable, IHasVariationPoint
	{
		#region interface members

		#region ApplicationPartitionRef attribute

		/// <summary>
		/// Get-only reference object; the partition is chosen by setting the target on this
		/// reference, not by replacing it.
		/// </summary>
		IApplicationPartitionObjectRef ApplicationPartitionRef
		{
			get;
		}
		#endregion
		#region ResourceRef attribute

		/// <summary>
		/// This is the resource side of the mapping; it may point to a communication resource or to
		/// a service resource.
		/// </summary>
		ICpSoftwareClusterResourceObjectRef ResourceRef
		{
			get;
		}
		#endregion
		#endregion
	}
	#endregion

    #region class ICpSoftwareClusterResourceToApplicationPartitionMappingCollection declaration

    /// <summary>
    /// Collection interface to bundle elements of type <see cref="ICpSoftwareClusterResourceToApplicationPartitionMapping"/>.
    /// </summary>
    public partial interface ICpSoftwareClusterResourceToApplicationPartitionMappingCollection : IAutosarObjectCollection<ICpSoftwareClusterResourceToApplicationPartitionMapping>
    {
        #region indexer

        /// <summary>
        /// Gets or sets the element with the given short name.
        /// </summary>
        /// <param name="shortName">The ShortName of the element</param>
        ICpSoftwareClusterResourceToApplicationPartitionMapping this[string shortName]
        {
            // Lookup is by ShortName, so two mappings in one collection should not share a short
            // name.
            get;
            set;
        }
        #endregion

        #region member methods

        /// <summary>
        /// Create and add new element of type <see cref="ICpSoftwareClusterResourceToApplicationPartitionMapping"/> to this collection and sets the predefined property values.
        /// </summary>
        /// <param name="shortName">The associated value for property ShortName of the created AUTOSAR object (Default value is null)</param>
        ICpSoftwareClusterResourceToApplicationPartitionMapping AddNew(string shortName = null);
        #endregion
    }
    #endregion
}
