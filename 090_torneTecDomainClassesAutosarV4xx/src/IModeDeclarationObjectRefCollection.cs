using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Append-only; references carry no short name to look up.
    /// </summary>
    public interface IModeDeclarationObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IModeDeclarationObjectRef>
    {
           /// <summary>
           /// Creates a new IModeDeclarationObjectRef object. 
           /// </summary>
           /// <returns>New IModeDeclarationObjectRef object.</returns>
           IModeDeclarationObjectRef AddNew();
    }
}
