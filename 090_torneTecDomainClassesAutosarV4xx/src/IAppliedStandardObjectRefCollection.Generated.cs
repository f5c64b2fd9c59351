namespace torneTec.DomainClasses.Autosar.V4xx
{
	using global::torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// A series of object reference to AppliedStandard
	/// </summary>
    public partial interface IAppliedStandardObjectRefCollection : IAutosarObjectCollection<IAppliedStandardObjectRef>
    {
        /// <summary>
        /// A method to add a new IAppliedStandardObjectRef object to the collection
        /// </summary>
        IAppliedStandardObjectRef AddNew();

	}
}
