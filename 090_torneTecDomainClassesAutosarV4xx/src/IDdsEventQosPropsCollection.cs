using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Collection class holding instance Events.
    /// </summary>
    public interface IDdsEventQosPropsCollection : IAutosarObjectCollection<IDdsEventQosProps>
    {
        /// <summary>
        /// Takes no short name.
        /// </summary>
        IDdsEventQosProps AddNew();
    }
}
