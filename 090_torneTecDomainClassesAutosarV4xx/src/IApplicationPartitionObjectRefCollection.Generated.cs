namespace torneTec.DomainClasses.Autosar.V4xx
{
	using global::torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// A series of object references to ApplicationPartition
	/// </summary>
    public partial interface IApplicationPartitionObjectRefCollection : IAutosarObjectCollection<IApplicationPartitionObjectRef>
    {
        /// <summary>
        /// A method to add a new IApplicationPartitionObjectRef object to the collection
        /// </summary>
        IApplicationPartitionObjectRef AddNew();

	}
}
