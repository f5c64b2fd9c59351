/*
 * Declares a reference to a service field deployment: Dest holds a value of the field-deployment
 * subtypes enum, Target is typed as the general IServiceFieldDeployment, and three further
 * properties expose the target typed as the Dds, Someip or UserDefined field deployment.
 */
#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// Abstract super class qualifying the DEST attribute for ObjectRefs to concrete subclasses of ServiceFieldDeployment.
    /// </summary>
    /// <remarks>AUTOSAR 4.2.1, SWS_AdaptivePlatformServiceInstanceDeployment_00117</remarks>
    public interface IServiceFieldDeploymentObjectRef :
        IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        #region Properties

        ServiceFieldDeploymentSubtypesEnum Dest
        {
            get;
            set;
        }

        IServiceFieldDeployment Target
        {
            get;
            set;
        }

        /// <summary>
        /// These typed accessors spare callers a cast from Target when the field deployment kind is
        /// already known.
        /// </summary>
        IDdsFieldDeployment TargetAsDdsFieldDeployment
        {
            get;
            set;
        }

        ISomeipFieldDeployment TargetAsSomeipFieldDeployment
        {
            get;
            set;
        }

        IUserDefinedFieldDeployment TargetAsUserDefinedFieldDeployment
        {
            get;
            set;
        }
        #endregion
    }
}
