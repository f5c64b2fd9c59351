using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Collection class holding instance Fields.
    /// </summary>
    public interface IDdsFieldQosPropsCollection : IAutosarObjectCollection<IDdsFieldQosProps>
    {
        /// <summary>
        /// Takes no short name.
        /// </summary>
        IDdsFieldQosProps AddNew();
    }
}
