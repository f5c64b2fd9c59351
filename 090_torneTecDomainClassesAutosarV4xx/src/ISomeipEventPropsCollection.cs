/*
 * Collection of SOME/IP event props with a parameterless AddNew that returns each new entry.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISomeipEventPropsCollection : IAutosarObjectCollection<ISomeipEventProps>
    {
        #region Methods

        ISomeipEventProps AddNew();
        #endregion
    }
}
