/*
 * SOME/IP field deployment made of three parts. Get and Set are each an ISomeipMethodDeployment,
 * and Notifier is an ISomeipEventDeployment. Each part can be assigned directly or built with its
 * own Create method.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial interface ISomeipFieldDeployment : IServiceFieldDeployment, IServiceInterfaceDeployment_FieldDeployment
    {
        #region Properties

        ISomeipMethodDeployment Get
        {
            get;
            set;
        }

        ISomeipEventDeployment Notifier
        {
            get;
            set;
        }

        ISomeipMethodDeployment Set
        {
            get;
            set;
        }
        #endregion

        #region Methods

        /// <summary>
        /// All three Create methods accept an optional shortName, unlike the parameterless
        /// CreateCollectionProps methods elsewhere.
        /// </summary>
        ISomeipMethodDeployment CreateGet(string shortName = null);

        ISomeipEventDeployment CreateNotifier(string shortName = null);

        ISomeipMethodDeployment CreateSet(string shortName = null);
        #endregion
    }
}
