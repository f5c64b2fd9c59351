/*
 * Lazily builds the shared descriptor for IDiagnosticEventNeeds, the richest of these helpers.
 * After the type-level names, the interface flag and the realized interface list (itself first,
 * then the shared descriptors of its ancestors), it appends one property descriptor per attribute.
 * Each carries a code name, an XSD element name, a qualified name, a description, multiplicity
 * bounds and a life-cycle status. Reference and choice properties also list the descriptors of the
 * types they may hold, and these are fetched from other helpers during this build. Plain value
 * attributes list none. Properties are appended in the order the blocks run, which is alphabetical
 * by Name.
 */
using System;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticEventNeedsHelper
	{
    /// <summary>
    /// Cached descriptor shared by all callers; it is null only until the first read completes the
    /// assignment below.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Type descriptor of IDiagnosticEventNeeds.
		/// </summary>
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        // Only the first read runs the whole build below; every later read skips straight to the
        // return.
        if (_typeDescriptor == null)
        {
          // Assigned before anything else, so the self-entry and any helper chain that leads back
          // to this getter see this object, not null, and the build does not start again.
          _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticEventNeeds));

          _typeDescriptor.XsdName = "IDiagnosticEventNeeds";
          _typeDescriptor.QualifiedName = "DiagnosticEventNeeds";
          _typeDescriptor.Description = "Specifies the abstract needs on the configuration of the Diagnostic Event Manager for one diagnostic event. Its shortName can be regarded as a symbol identifying the diagnostic event from the viewpoint of the component or module which owns this element. In case the diagnostic event specifies a production error, the shortName shall be the name of the production error.";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The getter is read again here with the field already set, which places this descriptor
          // first in its own realized-interface list.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
        	// Type descriptor of #ConsiderPtoStatus
          {
            // Each block works only on the object returned by AddNew and never adds it to the list
            // separately. Bounds of 0 and 1 make this attribute optional and single-valued.
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "ConsiderPtoStatus";
            propertyDescriptor.XsdName = "CONSIDER-PTO-STATUS";
            propertyDescriptor.QualifiedName = "DiagnosticEventNeeds.considerPtoStatus";
            propertyDescriptor.Description = "PTO (Power Take Off) has an impact on the respective emission-related event (OBD). This information shall be provided by SW-C description in order to consider the PTO relevance e.g. for readiness (PID $01) computation. For events with dtcKind set to nonEmmissionRelatedDtc this attribute is typically false. [LifeCycleStatus = REMOVED!!!]";
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            // One of six attributes here marked removed, together with DtcKind, DtcNumber,
            // ObdDtcNumber, ReportBehavior and UdsDtcNumber. They still get a descriptor entry,
            // and none of them lists a type descriptor.
            propertyDescriptor.LifeCycleStatus = "removed";
          }
        	// Type descriptor of #DeferringFidRefs
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "DeferringFidRefs";
            propertyDescriptor.XsdName = "DEFERRING-FID-REFS";
            // The qualified name drops the Refs suffix that Name and XsdName carry, so none of the
            // three names can be derived mechanically from another.
            propertyDescriptor.QualifiedName = "DiagnosticEventNeeds.deferringFid";
            propertyDescriptor.Description = "This reference contains the link to a function identifier within the FiM which is used by the monitor before delivering a result.";
            // Entries are references, so they are typed by the function-inhibition reference
            // descriptor, not by a needs type.
            propertyDescriptor.TypeDescriptors.Add(IFunctionInhibitionNeedsObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            // A lower bound of 0 with Int32.MaxValue as the upper bound allows any number of
            // references, including none.
            propertyDescriptor.UpperMultiplicity = Int32.MaxValue;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
        	// Type descriptor of #DiagEventDebounceAlgorithm
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "DiagEventDebounceAlgorithm";
            propertyDescriptor.XsdName = "DIAG-EVENT-DEBOUNCE-ALGORITHM";
            propertyDescriptor.QualifiedName = "DiagnosticEventNeeds.diagEventDebounceAlgorithm";
            propertyDescriptor.Description = "Specifies the abstract need on the Debounce Algorithm applied by the Diagnostic Event Manager.";
            // Three alternative type descriptors combined with an upper bound of 1: the property
            // holds at most one debounce algorithm, and it may be counter-based, monitor-internal
            // or time-based. Reading this property triggers all three helper getters during this
            // build.
            propertyDescriptor.TypeDescriptors.Add(IDiagEventDebounceCounterBasedHelper.TypeDescriptor);
            propertyDescriptor.TypeDescriptors.Add(IDiagEventDebounceMonitorInternalHelper.TypeDescriptor);
            propertyDescriptor.TypeDescriptors.Add(IDiagEventDebounceTimeBasedHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
        	// Type descriptor of #DtcKind
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "DtcKind";
            propertyDescriptor.XsdName = "DTC-KIND";
            propertyDescriptor.QualifiedName = "DiagnosticEventNeeds.dtcKind";
            propertyDescriptor.Description = "This attribute indicates the kind of the diagnostic monitor according to the SWS Diagnostic Event Manger. This attribute applies for the UDS diagnostics use case. [LifeCycleStatus = REMOVED!!!]";
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            // Removed attribute; it has no type descriptor and keeps the optional, single bounds
            // of 0 and 1.
            propertyDescriptor.LifeCycleStatus = "removed";
          }
        	// Type descriptor of #DtcNumber
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "DtcNumber";
            propertyDescriptor.XsdName = "DTC-NUMBER";
            propertyDescriptor.QualifiedName = "DiagnosticEventNeeds.dtcNumber";
            propertyDescriptor.Description = "This represents a reasonable Diagnostic Trouble Code. This allows to predefine the Diagnostic Trouble Code if the a function developer has received a particular requirement from the OEM or from a standardization body. [LifeCycleStatus = REMOVED!!!]";
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            // Removed like DtcKind; its qualified name and bounds are still recorded for the
            // entry.
            propertyDescriptor.LifeCycleStatus = "removed";
          }
        	// Type descriptor of #InhibitingFidRef
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "InhibitingFidRef";
            propertyDescriptor.XsdName = "INHIBITING-FID-REF";
            propertyDescriptor.QualifiedName = "DiagnosticEventNeeds.inhibitingFid";
            propertyDescriptor.Description = "This represents the primary Function Inhibition Identifier used for inhibition of the diagnostic monitor. The FID might either inhibit the monitoring of a symptom or the reporting of detected faults.";
            // Uses the same target descriptor as DeferringFidRefs but is limited to 0..1, so at
            // most one primary inhibition reference can be held.
            propertyDescriptor.TypeDescriptors.Add(IFunctionInhibitionNeedsObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
        	// Type descriptor of #InhibitingSecondaryFidRefs
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "InhibitingSecondaryFidRefs";
            propertyDescriptor.XsdName = "INHIBITING-SECONDARY-FID-REFS";
            propertyDescriptor.QualifiedName = "DiagnosticEventNeeds.inhibitingSecondaryFid";
            propertyDescriptor.Description = "This represents the secondary Function Inhibition Identifier used for inhibition of the diagnostic monitor. Any of the FID inhibitions leads to an inhibition of the monitoring of a symptom or the reporting of detected faults.";
            // Secondary inhibition references reuse the same reference descriptor as the primary
            // one.
            propertyDescriptor.TypeDescriptors.Add(IFunctionInhibitionNeedsObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            // Unlike the primary reference, the upper bound is Int32.MaxValue, so any number of
            // secondary references may be present.
            propertyDescriptor.UpperMultiplicity = Int32.MaxValue;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
        	// Type descriptor of #ObdDtcNumber
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "ObdDtcNumber";
            propertyDescriptor.XsdName = "OBD-DTC-NUMBER";
            propertyDescriptor.QualifiedName = "DiagnosticEventNeeds.obdDtcNumber";
            propertyDescriptor.Description = "This represents a reasonable Diagnostic Trouble Code. This allows to predefine the Diagnostic Trouble Code, e.g. if the a function developer has received a particular requirement from the OEM or from a standardization body. This attribute applies for the OBD diagnostics use case. [LifeCycleStatus = REMOVED!!!]";
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            // Removed; the OBD and UDS variants of the trouble-code number each keep their own
            // separate removed entry.
            propertyDescriptor.LifeCycleStatus = "removed";
          }
        	// Type descriptor of #PrestoredFreezeframeStoredInNvm
          {
            // Valid value attribute with no listed type descriptor; the bounds allow zero or one
            // value.
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "PrestoredFreezeframeStoredInNvm";
            propertyDescriptor.XsdName = "PRESTORED-FREEZEFRAME-STORED-IN-NVM";
            propertyDescriptor.QualifiedName = "DiagnosticEventNeeds.prestoredFreezeframeStoredInNvm";
            propertyDescriptor.Description = "If the Event uses a prestored freeze-frame (using the operations PrestoreFreezeFrame and ClearPrestoredFreezeFrame of the service interface DiagnosticMonitor) this attribute indicates if the Event requires the data to be stored in non-volatile memory. TRUE = Dem shall store the prestored data in non-volatile memory, FALSE = Data can be lost at shutdown (not stored in Nvm).";
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
        	// Type descriptor of #ReportBehavior
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "ReportBehavior";
            propertyDescriptor.XsdName = "REPORT-BEHAVIOR";
            propertyDescriptor.QualifiedName = "DiagnosticEventNeeds.reportBehavior";
            propertyDescriptor.Description = "This switch indicates whether or not the BSW module is allowed to report the related Events before Dem_Init(). [LifeCycleStatus = REMOVED!!!]";
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            // Removed; still appended, so the property list keeps all twelve entries regardless of
            // status.
            propertyDescriptor.LifeCycleStatus = "removed";
          }
        	// Type descriptor of #UdsDtcNumber
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "UdsDtcNumber";
            propertyDescriptor.XsdName = "UDS-DTC-NUMBER";
            propertyDescriptor.QualifiedName = "DiagnosticEventNeeds.udsDtcNumber";
            propertyDescriptor.Description = "This represents a reasonable Diagnostic Trouble Code. This allows to predefine the Diagnostic Trouble Code, e.g. if the a function developer has received a particular requirement from the OEM or from a standardization body. This attribute applies for the UDS diagnostics use case. [LifeCycleStatus = REMOVED!!!]";
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            // Last of the removed attributes; like the others, it lists no type descriptor.
            propertyDescriptor.LifeCycleStatus = "removed";
          }
        	// Type descriptor of #UsesMonitorData
          {
            // Final valid value attribute: optional, single and without a type descriptor, like
            // PrestoredFreezeframeStoredInNvm.
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = "UsesMonitorData";
            propertyDescriptor.XsdName = "USES-MONITOR-DATA";
            propertyDescriptor.QualifiedName = "DiagnosticEventNeeds.usesMonitorData";
            propertyDescriptor.Description = "This attribute defines whether additional monitor data shall be added to the reporting of events.";
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
        
        }
        // The same object is returned on every call, so a caller that changes it changes it for
        // all callers.
        return _typeDescriptor;
      }
    }
	}

}
