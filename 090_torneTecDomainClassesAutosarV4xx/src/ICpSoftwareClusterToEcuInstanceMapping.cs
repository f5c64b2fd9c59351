using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	#region class ICpSoftwareClusterToEcuInstanceMapping declaration

	/// <summary>
	/// AUTOSAR class ICpSoftwareClusterToEcuInstanceMapping
	/// </summary>
	public interface ICpSoftwareClusterToEcuInstanceMapping : IAutosarObject, IIdentifiable, IHasVariationPoint
	{
		#region interface members

		#region EcuInstanceRef attribute

		/// <summary>
		/// Get-only reference object naming the ECU instance that the clusters in SwClusters are
		/// mapped to.
		/// </summary>
		IEcuInstanceObjectRef EcuInstanceRef
		{
			get;
		}
		#endregion
		#region MachineId attribute

		/// <summary>
		/// Kept as a plain string; this interface puts no format or range on it.
		/// </summary>
		string MachineId
		{
			get;
			set;
		}
		#endregion
		#region SwClusters collection

		/// <summary>
		/// Each entry is a conditional reference, so a cluster mapping can depend on a variation
		/// point.
		/// </summary>
		ICpSoftwareClusterRefConditionalCollection SwClusters
		{
			get;
		}
		#endregion
		#endregion
	}
	#endregion

    #region class ICpSoftwareClusterToEcuInstanceMappingCollection declaration

    /// <summary>
    /// Collection interface to bundle elements of type <see cref="ICpSoftwareClusterToEcuInstanceMapping"/>.
    /// </summary>
    public interface ICpSoftwareClusterToEcuInstanceMappingCollection : IAutosarObjectCollection<ICpSoftwareClusterToEcuInstanceMapping>
    {
        #region indexer

        /// <summary>
        /// Gets or sets the element with the given short name.
        /// </summary>
        /// <param name="shortName">The ShortName of the element</param>
        ICpSoftwareClusterToEcuInstanceMapping this[string shortName]
        {
            get;
            set;
        }
        #endregion

        #region member methods

        /// <summary>
        /// Create and add new element of type <see cref="ICpSoftwareClusterToEcuInstanceMapping"/> to this collection and sets the predefined property values.
        /// </summary>
        /// <param name="shortName">The associated value for property ShortName of the created AUTOSAR object (Default value is null)</param>
        ICpSoftwareClusterToEcuInstanceMapping AddNew(string shortName = null);
        #endregion
    }
    #endregion
}
