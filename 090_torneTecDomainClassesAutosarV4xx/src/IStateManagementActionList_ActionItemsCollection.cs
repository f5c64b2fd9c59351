using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Specialized collection for StateManagementActionList_ActionItem objects.
    /// </summary>
    /// <remark>
    /// This collection holds a collection of all components with type <see cref="StateManagementActionList_ActionItem" />. 
    /// Apart of all the collections methods it also provides the following methods:
    /// <list>
    /// <item>GetSubcollection() - to get a specialized list of all <see cref="StateManagementActionList_ActionItem" /> objects which are of one specific subtype.</item>
    /// <item>AddNew() - to create new items of a specific subtype.</item>
    /// </list>
    /// </remark>
    public interface IStateManagementActionList_ActionItemsCollection : IAutosarObjectCollection<IStateManagementActionList_ActionItem>
    {
        /// <summary>
        /// Property to access an item in the list with a specified key.
        /// </summary>
        /// <value>Item with specified key</value>
        new IStateManagementActionList_ActionItem this[string shortName] { get; set; }

        /// <summary>
        /// Used to get a specialized subcollection of all <see cref="StateManagementActionList_ActionItem" /> objects which are part of this collection.
        /// </summary>
        /// <returns>The subcollection with objects filtered for the specified subtype.</returns>
#pragma warning disable CS1573
        new IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class,IStateManagementActionList_ActionItem;
#pragma warning restore CS1573

        /// <summary>
        /// New instances related to for a specific subtype of <see cref="StateManagementActionList_ActionItem" /> will be created as listed:
        /// <list>
        /// <item><see cref="StateManagementNmActionItem" /></item>
        /// <item><see cref="StateManagementSetFunctionGroupStateActionItem" /></item>
        /// <item><see cref="StateManagementSleepActionItem" /></item>
        /// <item><see cref="StateManagementStateMachineActionItem" /></item>
        /// <item><see cref="StateManagementSyncActionItem" /></item>
        /// </list>
        /// </summary>
        /// <typeparam name="TT">Desired sub type - must be one subtype of <see cref="StateManagementActionList_ActionItem" /></typeparam>
        /// <returns>The created instance with specified subtype.</returns>
#pragma warning disable CS1573
        new TT AddNew<TT>(string shortName = null) where TT : class,IStateManagementActionList_ActionItem;
#pragma warning restore CS1573

        /// <summary>
        /// Factory method to create an instance of <see cref="StateManagementNmActionItem" />.
        /// </summary>
        /// <returns>The created instance.</returns>
        IStateManagementNmActionItem AddNewStateManagementNmActionItem(string shortName = null);

        /// <summary>
        /// Factory method to create an instance of <see cref="StateManagementSetFunctionGroupStateActionItem" />.
        /// </summary>
        /// <returns>The created instance.</returns>
        IStateManagementSetFunctionGroupStateActionItem AddNewStateManagementSetFunctionGroupStateActionItem(string shortName = null);

        /// <summary>
        /// Factory method to create an instance of <see cref="StateManagementSleepActionItem" />.
        /// </summary>
        /// <returns>The created instance.</returns>
        IStateManagementSleepActionItem AddNewStateManagementSleepActionItem(string shortName = null);

        /// <summary>
        /// Factory method to create an instance of <see cref="StateManagementStateMachineActionItem" />.
        /// </summary>
        /// <returns>The created instance.</returns>
        IStateManagementStateMachineActionItem AddNewStateManagementStateMachineActionItem(string shortName = null);

        /// <summary>
        /// Factory method to create an instance of <see cref="StateManagementSyncActionItem" />.
        /// </summary>
        /// <returns>The created instance.</returns>
        IStateManagementSyncActionItem AddNewStateManagementSyncActionItem(string shortName = null);
    }
}
