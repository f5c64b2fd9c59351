using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Superclass for metaclasses representing arguments of Complex Operations.
    /// AUTOSAR objects of class <see cref="IApplicationErrorObjectRef"/>
    /// </summary>
    public interface IApplicationErrorObjectRefCollection : IAutosarObjectCollection<IApplicationErrorObjectRef>
    {
        /// <summary>
        /// Adds a new, unresolved error reference.
        /// </summary>
        IApplicationErrorObjectRef AddNew();
    }
}
