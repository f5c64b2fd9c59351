using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Reference collection with no short-name lookup, since references are not named; items are
    /// only appended.
    /// </summary>
    public interface IModeDeclarationGroupObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IModeDeclarationGroupObjectRef>
    {
           /// <summary>
           /// Creates a new IModeDeclarationGroupObjectRef object. 
           /// </summary>
           /// <returns>New IModeDeclarationGroupObjectRef object.</returns>
           IModeDeclarationGroupObjectRef AddNew();
    }
}
