#nullable disable
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Diagnostics;
    using System.Xml.Serialization;


    /// <summary>
    /// Abstract super class qualifying the DEST attribute for ObjectRefs to concrete subclasses of ServiceInterfaceElementSecureComConfig.
    /// </summary>
    /// <remarks>AUTOSAR 4.2.1, SWS_SecOC_00450</remarks>
    public interface IServiceInterfaceElementSecureComConfigObjectRef :
        IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
    {
        #region Properties

        ServiceInterfaceElementSecureComConfigSubtypesEnum Dest
        {
            // Dest qualifies the subtype the reference targets.
            get;
            set;
        }

        IServiceInterfaceElementSecureComConfig Target
        {
            // The referenced secure-com config itself.
            get;
            set;
        }
        #endregion
    }
}
