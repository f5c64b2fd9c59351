using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Named prototype collection; the setter lets a prototype be stored under a given short name.
    /// </summary>
    public interface IModeDeclarationGroupPrototypeCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IModeDeclarationGroupPrototype>
    {
           /// <summary>
           /// Gets/sets a named IModeDeclarationGroupPrototype by its short name. When getting the value and no element with the given short name was found, null is returned.
           /// </summary>
           /// <param name="shortName">The short name.</param>
           /// <returns>The named IModeDeclarationGroupPrototype, or null if no IModeDeclarationGroupPrototype with this short name exists.</returns>   
           IModeDeclarationGroupPrototype this[string shortName] {get;set;}
           /// <summary>
           /// Creates a new IModeDeclarationGroupPrototype object. 
           /// </summary>
           /// <param name ="shortName">The short name of the new created IModeDeclarationGroupPrototype</param>
           /// <returns>New IModeDeclarationGroupPrototype object.</returns>
           IModeDeclarationGroupPrototype AddNew( string shortName=null );
    }
}
