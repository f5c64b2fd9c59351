/*
 * Links one SOME/IP event deployment, through the get-only EventRef, to collection settings that
 * can be assigned or built with CreateCollectionProps.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISomeipEventProps : IAutosarObject
    {
        #region Properties

        ISomeipCollectionProps CollectionProps
        {
            get;
            set;
        }

        ISomeipEventDeploymentObjectRef EventRef { get; }
        #endregion

        #region Methods

        ISomeipCollectionProps CreateCollectionProps();
        #endregion
    }
}
