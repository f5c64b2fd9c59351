/*
 * Reference to a SOME/IP method deployment. Dest holds the subtype enum value and Target the
 * referenced ISomeipMethodDeployment, and both can be read and assigned.
 */
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISomeipMethodDeploymentObjectRef : IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        #region Properties

        SomeipMethodDeploymentSubtypesEnum Dest
        {
            get;
            set;
        }

        ISomeipMethodDeployment Target
        {
            get;
            set;
        }
        #endregion
    }
}
