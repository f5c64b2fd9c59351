/*
 * Links one SOME/IP method deployment, through the get-only MethodRef, to collection settings that
 * can be assigned or created. It has the same shape as the event props.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISomeipMethodProps : IAutosarObject
    {
        #region Properties

        ISomeipCollectionProps CollectionProps
        {
            get;
            set;
        }

        ISomeipMethodDeploymentObjectRef MethodRef { get; }
        #endregion

        #region Methods

        ISomeipCollectionProps CreateCollectionProps();
        #endregion
    }
}
