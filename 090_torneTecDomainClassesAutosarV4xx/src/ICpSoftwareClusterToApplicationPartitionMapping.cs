using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	#region class ICpSoftwareClusterToApplicationPartitionMapping declaration

	/// <summary>
	/// AUTOSAR class ICpSoftwareClusterToApplicationPartitionMapping
	/// </summary>
	public interface ICpSoftwareClusterToApplicationPartitionMapping : IAutosarObject, IIdentifiable, IHasVariationPoint
	{
		#region interface members

		#region ApplicationPartitionRefs collection

		/// <summary>
		/// One software cluster may map to several application partitions, so this is a collection,
		/// while SoftwareClusterRef is single.
		/// </summary>
		IApplicationPartitionObjectRefCollection ApplicationPartitionRefs
		{
			get;
		}
		#endregion
		#region SoftwareClusterRef attribute

		/// <summary>
		/// Get-only reference object; set its target rather than replacing the reference.
		/// </summary>
		ICpSoftwareClusterObjectRef SoftwareClusterRef
		{
			get;
		}
		#endregion
		#endregion
	}
	#endregion

    #region class ICpSoftwareClusterToApplicationPartitionMappingCollection declaration

    /// <summary>
    /// Collection interface to bundle elements of type <see cref="ICpSoftwareClusterToApplicationPartitionMapping"/>.
    /// </summary>
    public interface ICpSoftwareClusterToApplicationPartitionMappingCollection : IAutosarObjectCollection<ICpSoftwareClusterToApplicationPartitionMapping>
    {
        #region indexer

        /// <summary>
        /// Gets or sets the element with the given short name.
        /// </summary>
        /// <param name="shortName">The ShortName of the element</param>
        ICpSoftwareClusterToApplicationPartitionMapping this[string shortName]
        {
            // Lookup is by ShortName, so two mappings in one collection should not share a short
            // name.
            get;
            set;
        }
        #endregion

        #region member methods

        /// <summary>
        /// Create and add new element of type <see cref="ICpSoftwareClusterToApplicationPartitionMapping"/> to this collection and sets the predefined property values.
        /// </summary>
        /// <param name="shortName">The associated value for property ShortName of the created AUTOSAR object (Default value is null)</param>
        ICpSoftwareClusterToApplicationPartitionMapping AddNew(string shortName = null);
        #endregion
    }
    #endregion
}
