using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Superclass for metaclasses representing arguments of Complex Operations.
    /// AUTOSAR objects of class <see cref="IApplicationCompositeElementDataPrototypeObjectRef"/>
    /// Tags:atp.Status=draft
    /// </summary>
    public interface IApplicationCompositeElementDataPrototypeObjectRefCollection : IAutosarObjectCollection<IApplicationCompositeElementDataPrototypeObjectRef>
    {
        /// <summary>
        /// Adds a new reference. The order of context references follows the nesting path through
        /// composite types.
        /// </summary>
        IApplicationCompositeElementDataPrototypeObjectRef AddNew();
    }
}
