/*
 * Collection of SOME/IP event deployment references that adds a parameterless AddNew returning the
 * new reference.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISomeipEventDeploymentObjectRefCollection : IAutosarObjectCollection<ISomeipEventDeploymentObjectRef>
    {
        #region Methods

        ISomeipEventDeploymentObjectRef AddNew();
        #endregion
    }
}
