using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Specialized collection for StateManagementModuleInstantiation_Request objects.
    /// </summary>
    /// <remark>
    /// This collection holds a collection of all components with type <see cref="StateManagementModuleInstantiation_Request" />. 
    /// Apart of all the collections methods it also provides the following methods:
    /// <list>
    /// <item>GetSubcollection() - to get a specialized list of all <see cref="StateManagementModuleInstantiation_Request" /> objects which are of one specific subtype.</item>
    /// <item>AddNew() - to create new items of a specific subtype.</item>
    /// </list>
    /// </remark>
    public interface IStateManagementModuleInstantiation_RequestsCollection : IAutosarObjectCollection<IStateManagementModuleInstantiation_Request>
    {
        /// <summary>
        /// Property to access an item in the list with a specified key.
        /// </summary>
        /// <value>Item with specified key</value>
        new IStateManagementModuleInstantiation_Request this[string shortName] { get; set; }

        /// <summary>
        /// Used to get a specialized subcollection of all <see cref="StateManagementModuleInstantiation_Request" /> objects which are part of this collection.
        /// </summary>
        /// <returns>The subcollection with objects filtered for the specified subtype.</returns>
#pragma warning disable CS1573
        new IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class,IStateManagementModuleInstantiation_Request;
#pragma warning restore CS1573

        /// <summary>
        /// New instances related to for a specific subtype of <see cref="StateManagementModuleInstantiation_Request" /> will be created as listed:
        /// <list>
        /// <item><see cref="StateManagementRequestError" /></item>
        /// <item><see cref="StateManagementRequestTrigger" /></item>
        /// </list>
        /// </summary>
        /// <typeparam name="TT">Desired sub type - must be one subtype of <see cref="StateManagementModuleInstantiation_Request" /></typeparam>
        /// <param name="shortName">Value for property: ShortName - passed as parameter of type: String. This specifies an identifying shortName for the object.  It needs to be unique within its context and is intended for humans but even more for technical reference.</param>
        /// <returns>The created instance with specified subtype.</returns>
#pragma warning disable CS1573
        new TT AddNew<TT>(string shortName = null) where TT : class,IStateManagementModuleInstantiation_Request;
#pragma warning restore CS1573

        /// <summary>
        /// Factory method to create an instance of <see cref="StateManagementRequestError" />.
        /// </summary>
        /// <param name="shortName">Value for property: ShortName - passed as parameter of type: String. This specifies an identifying shortName for the object.  It needs to be unique within its context and is intended for humans but even more for technical reference.</param>
        /// <returns>The created instance.</returns>
        IStateManagementRequestError AddNewStateManagementRequestError(string shortName = null);

        /// <summary>
        /// Factory method to create an instance of <see cref="StateManagementRequestTrigger" />.
        /// </summary>
        /// <param name="shortName">Value for property: ShortName - passed as parameter of type: String. This specifies an identifying shortName for the object.  It needs to be unique within its context and is intended for humans but even more for technical reference.</param>
        /// <returns>The created instance.</returns>
        IStateManagementRequestTrigger AddNewStateManagementRequestTrigger(string shortName = null);
    }
}
