using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// AUTOSAR V4.0.0/V4.5.2, Class UserDefinedCommunicationController.
    /// This meta-element allows for the modelling of a vendor specific CommunicationController implementation. This
    /// meta-element also allows for cluster configuration variants via ConditionalProperties.*/
    /// </summary>
    public partial interface IUserDefinedCommunicationController : ICommunicationController, IEcuInstance_CommController, IMachineDesign_CommunicationController
    {
        /// <summary>
        /// AUTOSAR V4.0.0/V4.5.2, REF UserDefinedCommunicationController.UserDefinedCommunicationControllerVariants.
        /// Aggregation of a UserDefinedCommunicationControllerConditional via a ConditionalProperties*/
        /// </summary>
        IUserDefinedCommunicationControllerConditionalCollection UserDefinedCommunicationControllerVariants
        {
            // This property is get-only. Add and remove variants through the returned collection
            // rather than replacing it.
            get;
        }

    }

}
