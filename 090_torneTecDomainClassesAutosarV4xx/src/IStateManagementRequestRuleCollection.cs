using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Specialized collection for StateManagementRequestRule objects.
    /// </summary>
    /// <remark>
    /// This collection holds a collection of all components with type <see cref="StateManagementRequestRule" />. 
    /// Apart of all the collections methods it provides an additional factory method to create new items -> AddNewStateManagementRequestRule().
    /// </remark>
    public interface IStateManagementRequestRuleCollection : IAutosarObjectCollection<IStateManagementRequestRule>
    {
        /// <summary>
        /// Property to access an item in the list with a specified key.
        /// </summary>
        /// <value>Item with specified key</value>
        IAutosarReferrableObject this[string shortName] { get; }

        /// <summary>
        /// New instances will be created for two mandatory properties. (XML: NEXT-STATE-IREF, STATE-MANAGEMENT-FORMULA)
        /// </summary>
        /// <returns>The created <see cref="StateManagementRequestRule" /></returns>
#pragma warning disable CS1573
        new IStateManagementRequestRule AddNew();
#pragma warning restore CS1573
    }
}
