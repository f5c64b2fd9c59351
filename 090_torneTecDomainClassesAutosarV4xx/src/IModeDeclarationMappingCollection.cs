using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Settable indexer; a get with an unknown short name returns null.
    /// </summary>
    public interface IModeDeclarationMappingCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IModeDeclarationMapping>
    {
           /// <summary>
           /// Gets/sets a named IModeDeclarationMapping by its short name. When getting the value and no element with the given short name was found, null is returned.
           /// </summary>
           /// <param name="shortName">The short name.</param>
           /// <returns>The named IModeDeclarationMapping, or null if no IModeDeclarationMapping with this short name exists.</returns>   
           IModeDeclarationMapping this[string shortName] {get;set;}
           /// <summary>
           /// Creates a new IModeDeclarationMapping object. 
           /// </summary>
           /// <param name ="shortName">The short name of the new created IModeDeclarationMapping</param>
           /// <returns>New IModeDeclarationMapping object.</returns>
           IModeDeclarationMapping AddNew( string shortName=null );
    }
}
