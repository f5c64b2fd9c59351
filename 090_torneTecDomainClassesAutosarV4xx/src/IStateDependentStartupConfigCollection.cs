using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Specialized collection for StateDependentStartupConfig objects.
    /// </summary>
    /// <remark>
    /// This collection holds a collection of all components with type <see cref="StateDependentStartupConfig" />. 
    /// Apart of all the collections methods it provides an additional factory method to create new items -> AddNewStateDependentStartupConfig().
    /// </remark>
    public interface IStateDependentStartupConfigCollection : IAutosarObjectCollection<IStateDependentStartupConfig>
    {
        /// <summary>
        /// Property to access an item in the list with a specified key.
        /// </summary>
        /// <value>Item with specified key</value>
        IAutosarReferrableObject this[string shortName] { get; }

        /// <summary>
        /// New instances will be created for one mandatory property. (XML: Start-Up-Config)
        /// </summary>
        /// <returns>The created <see cref="StateDependentStartupConfig" /></returns>
#pragma warning disable CS1573
        new IStateDependentStartupConfig AddNew();
#pragma warning restore CS1573
    }
}
