using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Unlike the get-only lookups elsewhere, this indexer also has a setter, so an entry can be
    /// put or replaced by short name.
    /// </summary>
    public interface IMethodMappingCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IMethodMapping>
    {
           /// <summary>
           /// Gets/sets a named IMethodMapping by its short name. When getting the value and no element with the given short name was found, null is returned.
           /// </summary>
           /// <param name="shortName">The short name.</param>
           /// <returns>The named IMethodMapping, or null if no IMethodMapping with this short name exists.</returns>   
           IMethodMapping this[string shortName] {get;set;}
           /// <summary>
           /// Creates a new IMethodMapping object. 
           /// </summary>
           /// <param name ="shortName">The short name of the new created IMethodMapping</param>
           /// <returns>New IMethodMapping object.</returns>
           IMethodMapping AddNew( string shortName=null );
    }
}
