/*
 * Collection of SOME/IP event group references, extended by a parameterless AddNew that returns
 * the new reference.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISomeipEventGroupObjectRefCollection : IAutosarObjectCollection<ISomeipEventGroupObjectRef>
    {
        #region Methods

        ISomeipEventGroupObjectRef AddNew();
        #endregion
    }
}
