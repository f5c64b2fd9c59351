/*
 * Declares a collection of event handlers keyed by short name.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IEventHandlerCollection : IAutosarObjectCollection<IEventHandler>
    {
        /// <summary>
        /// Hides the base indexer, so lookups by short name get and set IEventHandler directly.
        /// </summary>
        new IEventHandler this[string shortName] { get; set; }

        IEventHandler AddNew(string shortName = null);
    }
}
