/*
 * Declares a reference to a service event deployment: a settable Dest from the event-deployment
 * subtypes enum, a Target typed as the general IServiceEventDeployment, and typed accessors for
 * the Dds, Someip and UserDefined event deployments.
 */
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

        ServiceEventDeploymentSubtypesEnum Dest
        {
            get;
            set;
        }

        IServiceEventDeployment Target
        {
            get;
            set;
        }

        /// <summary>
        /// These three typed accessors let a caller read or set the target as one concrete
        /// deployment kind without casting Target, when that kind is already known.
        /// </summary>
        IDdsEventDeployment TargetAsDdsEventDeployment
        {
            get;
            set;
        }

        ISomeipEventDeployment TargetAsSomeipEventDeployment
        {
            get;
            set;
        }

        IUserDefinedEventDeployment TargetAsUserDefinedEventDeployment
        {
            get;
            set;
        }
        #endregion
    }
}
