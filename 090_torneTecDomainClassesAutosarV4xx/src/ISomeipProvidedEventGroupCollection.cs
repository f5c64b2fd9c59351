namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Provides strongly typed access to members of the <see cref="ISomeipProvidedEventGroup">ISomeipProvidedEventGroup</see> collection.
    /// </summary>
    public partial interface ISomeipProvidedEventGroupCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISomeipProvidedEventGroup>
    {

        /// <summary>
        ///  (ISomeipProvidedEventGroup)
        /// </summary>
        ISomeipProvidedEventGroup this[string shortName]
        {
            // The key is the element's short name, and AddNew marks it as unique. Adding a second
            // group under a name that is already used would make this lookup ambiguous.
            get;
            set;
        }

        /// <summary>
        /// Add new member. 
        /// </summary>
        /// <param name="shortName">Unique short name of the object. Optional.</param>
        new ISomeipProvidedEventGroup AddNew(string shortName = null);
    }
}
