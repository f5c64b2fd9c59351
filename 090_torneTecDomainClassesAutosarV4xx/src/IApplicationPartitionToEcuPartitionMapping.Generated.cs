namespace torneTec.DomainClasses.Autosar.V4xx
{
    using global::torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// Used to map ApplicationPartitions to EcuPartitions. If this element is omitted the mapping between ApplicationPartitions and EcuPartitions is implementation defined.
	/// </summary>
	/// <seealso cref="IEcuPartitionObjectRef"/>
	/// <seealso cref="IApplicationPartitionObjectRef"/>
    public partial interface IApplicationPartitionToEcuPartitionMapping : 
		IAutosarObject,
		IIdentifiable,
		IMultilanguageReferrable,
		IHasVariationPoint
	{
		/// <summary>
		/// This model artifact defines the role or the characteristics of the collection, depending on the context of its usage.
		/// </summary>
		IApplicationPartitionObjectRefCollection ApplicationPartitionRefs { get; }

		/// <summary>
		/// This model artifact is used to create a reference from one object to another object.
		/// The referenced object is an object which is reachable by its unique path (local or global).
		/// </summary>
		IEcuPartitionObjectRef EcuPartitionRef { get; }

    }
}
