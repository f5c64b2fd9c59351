using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Lookup by short name returns the base type; the activity must be found by casting.
    /// </summary>
    public interface IModeSwitchEventTriggeredActivityCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IModeSwitchEventTriggeredActivity>
    {
           /// <summary>
           /// Gets a named IModeSwitchEventTriggeredActivity by its short name.
           /// </summary>
           /// <param name="shortName">The short name.</param>
           /// <returns>The named IModeSwitchEventTriggeredActivity, or null if no IModeSwitchEventTriggeredActivity with this short name exists.</returns>   
           torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] {get;}
           /// <summary>
           /// Creates a new IModeSwitchEventTriggeredActivity object. 
           /// </summary>
           /// <returns>New IModeSwitchEventTriggeredActivity object.</returns>
           IModeSwitchEventTriggeredActivity AddNew();

    }
}
