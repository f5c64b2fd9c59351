using System;
using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This is used for a ServiceNeeds of type &lt;DiagnosticEventInfoNeeds&gt;. The DiagnosticEventInfoNeeds is used to emit a DEM (Diagnostic Event Manager) API for the SWC.
    /// </summary>
    public partial interface IDiagnosticEventInfoNeeds : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IDiagnosticCapabilityElement, IServiceNeeds, ISwcServiceDependency_ServiceNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeeds
    {   

        #region Properties

        /// <summary>
        /// The custom typed property for DtcKind.
        /// </summary>
        [AutosarAttribute(isAttribute=true)]
        DtcKindEnum DtcKind { get; set; }

        /// <summary>
        /// The custom typed property for DtcKind HasValue.
        /// </summary>
        [AutosarAttribute(isAttribute=true)]
        bool HasDtcKind { get; set; }

        /// <summary>
        /// This parameter specifies the trouble code being associated with the related DiagnosticEvent.
        /// </summary>
        [AutosarAttribute(isAttribute=true)]
        string DtcNumber { get; set; }
        
        /// <summary>
        /// Read Write  Property
        /// 
        /// This parameter specifies the OBD trouble code being associated with this event. NOTE: For transitional purposes, this attribute is optional. If given, the DEM produces a compatibility DTC code for the related event. EXAMPLE: The OBD Trouble Code out of SAE J2012, e.g. P1623.
        /// The custom typed property for ObdDtcNumber.
        /// </summary>
        [AutosarAttribute(isAttribute=true)]
        string ObdDtcNumber { get; set; }
        
        /// <summary>
        /// Read Write  Property
        /// 
        /// This parameter specifies the UDS trouble code being associated with this event. NOTE: For transitional purposes, this attribute is optional. If given, the DEM produces a compatibility DTC code for the related event. EXAMPLE: The Uds Trouble Code out of SAE J2012, e.g. 0xA01265.
        /// The custom typed property for UdsDtcNumber.
        /// </summary>
        [AutosarAttribute(isAttribute=true)]
        string UdsDtcNumber { get; set; }
        #endregion
    }

}
