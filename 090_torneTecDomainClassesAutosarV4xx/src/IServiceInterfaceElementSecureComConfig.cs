/*
 * Holds the SecureCom settings for one service interface element, with DataId, FreshnessValueId
 * and SecuredRxVerification as settable strings and the element itself named through read-only
 * deployment references. An event points to an event deployment; a field points to a field
 * deployment for its notifier, getter call and return, or setter call and return; a method points
 * to a method deployment for call and return.
 */
#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// This element defines the SecureCom configuration of one service instance element. A service instance element is part of a service interface.
    /// </summary>
    /// <remarks>AUTOSAR 4.2.1, SWS_SecOC_00100</remarks>
    public interface IServiceInterfaceElementSecureComConfig :
        IIdentifiable
    {
        #region Properties

        string DataId
        {
            get;
            set;
        }

        IServiceEventDeploymentObjectRef EventRef
        {
            get;
        }

        IServiceFieldDeploymentObjectRef FieldNotifierRef
        {
            get;
        }

        string FreshnessValueId
        {
            get;
            set;
        }

        IServiceFieldDeploymentObjectRef GetterCallRef
        {
            get;
        }

        IServiceFieldDeploymentObjectRef GetterReturnRef
        {
            get;
        }

        /// <summary>
        /// Call and return each get their own reference, as the getter and setter do for fields, so
        /// the two directions of a method are referenced separately.
        /// </summary>
        IServiceMethodDeploymentObjectRef MethodCallRef
        {
            get;
        }

        IServiceMethodDeploymentObjectRef MethodReturnRef
        {
            get;
        }

        /// <summary>
        /// Like DataId and FreshnessValueId this is a plain string, so the interface itself places
        /// no range or format on the value.
        /// </summary>
        string SecuredRxVerification
        {
            get;
            set;
        }

        IServiceFieldDeploymentObjectRef SetterCallRef
        {
            get;
        }

        IServiceFieldDeploymentObjectRef SetterReturnRef
        {
            get;
        }
        #endregion
    }
}
