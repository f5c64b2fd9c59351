/*
 * Reference to a SOME/IP event deployment. Dest holds the subtype enum value and Target the
 * referenced ISomeipEventDeployment, and each has a getter and a setter.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISomeipEventDeploymentObjectRef : IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        #region Properties

        SomeipEventDeploymentSubtypesEnum Dest
        {
            get;
            set;
        }

        ISomeipEventDeployment Target
        {
            get;
            set;
        }
        #endregion
    }
}
