using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Specialized collection for StateManagementCompareFormula_Part objects.
    /// </summary>
    /// <remark>
    /// This collection holds a collection of all components with type <see cref="StateManagementCompareFormula_Part" />. 
    /// Apart of all the collections methods it also provides the following methods:
    /// <list>
    /// <item>GetSubcollection() - to get a specialized list of all <see cref="StateManagementCompareFormula_Part" /> objects which are of one specific subtype.</item>
    /// <item>AddNew() - to create new items of a specific subtype.</item>
    /// </list>
    /// </remark>
    public interface IStateManagementCompareFormula_PartsCollection : IAutosarObjectCollection<IStateManagementCompareFormula_Part>
    {
        /// <summary>
        /// Property to access an item in the list with a specified key.
        /// </summary>
        /// <value>Item with specified key</value>
        IAutosarReferrableObject this[string shortName] { get; }

        /// <summary>
        /// Used to get a specialized subcollection of all <see cref="StateManagementCompareFormula_Part" /> objects which are part of this collection.
        /// </summary>
        /// <returns>The subcollection with objects filtered for the specified subtype.</returns>
#pragma warning disable CS1573
        new IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class,IStateManagementCompareFormula_Part;
#pragma warning restore CS1573

        /// <summary>
        /// New instances related to for a specific subtype of <see cref="StateManagementCompareFormula_Part" /> will be created as listed:
        /// <list>
        /// <item><see cref="StateManagementCompareFormula" /></item>
        /// <item><see cref="StateManagementErrorCompareRule" /></item>
        /// <item><see cref="StateManagementTriggerCompareRule" /></item>
        /// </list>
        /// </summary>
        /// <typeparam name="TT">Desired sub type - must be one subtype of <see cref="StateManagementCompareFormula_Part" /></typeparam>
        /// <returns>The created instance with specified subtype.</returns>
#pragma warning disable CS1573
        new TT AddNew<TT>() where TT : class,IStateManagementCompareFormula_Part;
#pragma warning restore CS1573

        /// <summary>
        /// Factory method to create an instance of <see cref="StateManagementCompareFormula" />.
        /// </summary>
        /// <returns>The created instance.</returns>
        IStateManagementCompareFormula AddNewStateManagementCompareFormula();

        /// <summary>
        /// Factory method to create an instance of <see cref="StateManagementErrorCompareRule" />.
        /// </summary>
        /// <returns>The created instance.</returns>
        IStateManagementErrorCompareRule AddNewStateManagementErrorCompareRule();

        /// <summary>
        /// Factory method to create an instance of <see cref="StateManagementTriggerCompareRule" />.
        /// </summary>
        /// <returns>The created instance.</returns>
        IStateManagementTriggerCompareRule AddNewStateManagementTriggerCompareRule();
    }
}
