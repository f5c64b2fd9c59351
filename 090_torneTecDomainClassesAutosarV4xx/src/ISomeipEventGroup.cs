/*
 * Identifiable SOME/IP event group with a string EventGroupId and a get-only collection of
 * references to event deployments.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISomeipEventGroup : IAutosarObject, IIdentifiable, IAutosarReferrableObject
    {
        #region Properties

        string EventGroupId
        {
            get;
            set;
        }

        ISomeipEventDeploymentObjectRefCollection EventRefs { get; }
        #endregion
    }
}
