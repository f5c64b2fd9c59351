using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines a collection class that allows to manage a collection of SupervisionModeCondition
    /// instances with fast access by the ShortName.
    /// </summary>
    public partial interface ISupervisionModeConditionCollection : IAutosarObjectCollection<ISupervisionModeCondition>
    {
        /// <summary>
        /// Accessing items by the ShortName in the current collection. Items and keys in the list
        /// are kept in sync.
        /// </summary>
        ISupervisionModeCondition this[string shortName] { get;set; }

        /// <summary>
        /// Convenience method for adding new items to the current collection of type ISupervisionModeCondition.
        /// </summary>
        ISupervisionModeCondition AddNew(string shortName=null);
    }
}
