#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// Abstract super class qualifying the DEST attribute for ObjectRefs to concrete subclasses of ServiceInterface.
    /// </summary>
    /// <remarks>AUTOSAR 4.2.1, SWS_ServiceInterfaceForAP_01006</remarks>
    public interface IServiceInterfaceObjectRef :
        IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        #region Properties

        ServiceInterfaceSubtypesEnum Dest
        {
            // Dest qualifies the service-interface subtype targeted.
            get;
            set;
        }

        IServiceInterface Target
        {
            // The referenced service interface itself.
            get;
            set;
        }
        #endregion
    }
}
