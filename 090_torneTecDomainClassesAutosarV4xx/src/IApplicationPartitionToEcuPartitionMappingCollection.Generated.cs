namespace torneTec.DomainClasses.Autosar.V4xx
{
	using global::torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// Series of ApplicationPartitionToEcuPartitionMappings.
	/// </summary>
	/// <seealso cref="IApplicationPartitionToEcuPartitionMapping"/>
    public partial interface IApplicationPartitionToEcuPartitionMappingCollection : IAutosarObjectCollection<IApplicationPartitionToEcuPartitionMapping>
    {    
        /// <summary>
        /// The default member that is returned for this collection based on the short name of the element.
        /// </summary>
        IApplicationPartitionToEcuPartitionMapping this[string shortName] {get;set;}
      
        /// <summary>
        /// A method to add a new IApplicationPartitionToEcuPartitionMapping object to the collection
        /// </summary>
        IApplicationPartitionToEcuPartitionMapping AddNew(string shortName = null);
	}
}
