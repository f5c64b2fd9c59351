namespace torneTec.DomainClasses.Autosar.V4xx
{
	using global::torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// Series of ApplicationRecordElements.
	/// </summary>
	/// <seealso cref="IApplicationRecordElement"/>
    public partial interface IApplicationRecordElementCollection : IAutosarObjectCollection<IApplicationRecordElement>
    {    
        /// <summary>
        /// The default member that is returned for this collection based on the short name of the element.
        /// </summary>
        IApplicationRecordElement this[string shortName] {get;set;}
      
        /// <summary>
        /// A method to add a new IApplicationRecordElement object to the collection
        /// </summary>
        IApplicationRecordElement AddNew(string shortName = null);
	}
}
