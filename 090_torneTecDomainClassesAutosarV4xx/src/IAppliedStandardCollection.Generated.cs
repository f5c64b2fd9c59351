namespace torneTec.DomainClasses.Autosar.V4xx
{
	using global::torneTec.DomainClasses.Autosar.Foundation;

	/// <summary>
	/// Series of Standards that the model was done with
	/// </summary>
	/// <seealso cref="IAppliedStandard"/>
    public partial interface IAppliedStandardCollection : IAutosarObjectCollection<IAppliedStandard>
    {    
        /// <summary>
        /// The default member that is returned for this collection based on the short name of the element.
        /// </summary>
        IAppliedStandard this[string shortName] {get;set;}
      
        /// <summary>
        /// A method to add a new IAppliedStandard object to the collection
        /// </summary>
        IAppliedStandard AddNew(string shortName = null);
	}
}
