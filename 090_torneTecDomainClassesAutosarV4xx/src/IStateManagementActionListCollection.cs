using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Specialized collection for StateManagementActionList objects.
    /// </summary>
    /// <remark>
    /// This collection holds a collection of all components with type <see cref="StateManagementActionList" />. 
    /// Apart of all the collections methods it provides an additional factory method to create new items -> AddNewStateManagementActionList().
    /// </remark>
    public interface IStateManagementActionListCollection : IAutosarObjectCollection<IStateManagementActionList>
    {
        /// <summary>
        /// Property to access an item in the list with a specified key.
        /// </summary>
        /// <value>Item with specified key</value>
        new IStateManagementActionList this[string shortName] { get; set; }

        /// <summary>
        /// New instances will be created for two mandatory properties. (XML: ShortName, AFFECTED-STATE-IREF)
        /// </summary>
        /// <param name="shortName">Value for property: ShortName - passed as parameter of type: String. This specifies an identifying shortName for the object.  It needs to be unique within its context and is intended for humans but even more for technical reference.</param>
        /// <returns>The created <see cref="StateManagementActionList" /></returns>
#pragma warning disable CS1573
        new IStateManagementActionList AddNew(string shortName = null);
#pragma warning restore CS1573
    }
}
