using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Lookup returns the base referrable type; AddNew takes no name, so items are unnamed when
    /// created.
    /// </summary>
    public interface IModeDeclarationGroupPrototypeRefConditionalCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IModeDeclarationGroupPrototypeRefConditional>
    {
           /// <summary>
           /// Gets a named IModeDeclarationGroupPrototypeRefConditional by its short name.
           /// </summary>
           /// <param name="shortName">The short name.</param>
           /// <returns>The named IModeDeclarationGroupPrototypeRefConditional, or null if no IModeDeclarationGroupPrototypeRefConditional with this short name exists.</returns>   
           torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] {get;}
           /// <summary>
           /// Creates a new IModeDeclarationGroupPrototypeRefConditional object. 
           /// </summary>
           /// <returns>New IModeDeclarationGroupPrototypeRefConditional object.</returns>
           IModeDeclarationGroupPrototypeRefConditional AddNew();

    }
}
