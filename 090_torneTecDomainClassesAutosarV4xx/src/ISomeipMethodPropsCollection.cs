/*
 * Collection of SOME/IP method props with a parameterless AddNew that returns each new entry.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISomeipMethodPropsCollection : IAutosarObjectCollection<ISomeipMethodProps>
    {
        #region Methods

        ISomeipMethodProps AddNew();
        #endregion
    }
}
