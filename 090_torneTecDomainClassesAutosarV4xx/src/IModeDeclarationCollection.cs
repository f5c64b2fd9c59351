using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Indexer supports both get and set; a get with an unknown short name yields null rather than
    /// throwing.
    /// </summary>
    public interface IModeDeclarationCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IModeDeclaration>
    {
           /// <summary>
           /// Gets/sets a named IModeDeclaration by its short name. When getting the value and no element with the given short name was found, null is returned.
           /// </summary>
           /// <param name="shortName">The short name.</param>
           /// <returns>The named IModeDeclaration, or null if no IModeDeclaration with this short name exists.</returns>   
           IModeDeclaration this[string shortName] {get;set;}
           /// <summary>
           /// Creates a new IModeDeclaration object. 
           /// </summary>
           /// <param name ="shortName">The short name of the new created IModeDeclaration</param>
           /// <returns>New IModeDeclaration object.</returns>
           IModeDeclaration AddNew( string shortName=null );
    }
}
