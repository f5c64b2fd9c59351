/*
 * Declares a reference to a service interface deployment, pairing a settable Dest from the
 * deployment subtypes enum with a Target typed as the general IServiceInterfaceDeployment and
 * three typed accessors for the Dds, Someip and UserDefined service interface deployments.
 */
#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// Abstract super class qualifying the DEST attribute for ObjectRefs to concrete subclasses of ServiceInterfaceDeployment.
    /// </summary>
    /// <remarks>AUTOSAR 4.2.1, SWS_AdaptivePlatformServiceInstanceDeployment_00044</remarks>
    public interface IServiceInterfaceDeploymentObjectRef :
        IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        #region Properties

        ServiceInterfaceDeploymentSubtypesEnum Dest
        {
            get;
            set;
        }

        /// <summary>
        /// Target is the general form of the reference; the three properties below let a caller
        /// work with one concrete deployment kind without casting Target.
        /// </summary>
        IServiceInterfaceDeployment Target
        {
            get;
            set;
        }

        IDdsServiceInterfaceDeployment TargetAsDdsServiceInterfaceDeployment
        {
            get;
            set;
        }

        ISomeipServiceInterfaceDeployment TargetAsSomeipServiceInterfaceDeployment
        {
            get;
            set;
        }

        IUserDefinedServiceInterfaceDeployment TargetAsUserDefinedServiceInterfaceDeployment
        {
            get;
            set;
        }
        #endregion
    }
}
