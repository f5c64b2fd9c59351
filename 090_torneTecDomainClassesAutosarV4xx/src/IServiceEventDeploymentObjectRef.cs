#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// Abstract super class qualifying the DEST attribute for ObjectRefs to concrete subclasses of ServiceEventDeployment.
    /// </summary>
    /// <remarks>AUTOSAR 4.2.1, ServiceEventDeploymentObjectRef</remarks>
    public interface IServiceEventDeploymentObjectRef :
        IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        #region Properties

        // ARXMLPROPADAPTER-10623: Adding property 'Dest'
        ServiceEventDeploymentSubtypesEnum Dest
        {
            // Dest qualifies which concrete event-deployment subtype the reference targets.
            get;
            set;
        }

        // ARXMLPROPADAPTER-10623: Adding property 'Target'
        IServiceEventDeployment Target
        {
            // General view of the referenced deployment, typed as the common interface.
            get;
            set;
        }

        // ARXMLPROPADAPTER-10599: Adding property 'TargetAsDdsEventDeployment'
        IDdsEventDeployment TargetAsDdsEventDeployment
        {
            // Typed view of the target as a DDS event deployment. It is settable alongside the
            // general Target.
            get;
            set;
        }

        // ARXMLPROPADAPTER-10599: Adding property 'TargetAsSomeipEventDeployment'
        ISomeipEventDeployment TargetAsSomeipEventDeployment
        {
            // Typed view of the target as a SOME/IP event deployment.
            get;
            set;
        }

        // ARXMLPROPADAPTER-10599: Adding property 'TargetAsUserDefinedEventDeployment'
        IUserDefinedEventDeployment TargetAsUserDefinedEventDeployment
        {
            // Typed view of the target as a user-defined event deployment.
            get;
            set;
        }
        #endregion
    }
}
