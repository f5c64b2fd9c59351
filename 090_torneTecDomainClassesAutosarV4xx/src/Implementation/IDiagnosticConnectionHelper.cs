/*
 * Builds, once and on demand, the metadata descriptor for the IDiagnosticConnection interface. The
 * descriptor holds its XSD and qualified names, the interfaces it realizes, and five
 * reference-valued properties, each with a multiplicity range and a life-cycle status. The
 * descriptor is kept in a static field and filled inside the getter on the first read. Later reads
 * return that same instance. Other helpers reach it through their own descriptors, such as the
 * Dest property of IDiagnosticConnectionObjectRefHelper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	public class IDiagnosticConnectionHelper
	{
		/// <summary>
		/// Cached descriptor: null until TypeDescriptor is first read, and never reset by this
		/// class afterwards.
		/// </summary>
		static ITypeDescriptor _typeDescriptor;	

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// All construction below runs only while the field is still null, so the property
				// values are set once and then reused.
				if (_typeDescriptor is null)
				{
					// The field is assigned before any other helper is consulted. Because of this,
					// the self-reference added to RealizedInterfaceDescriptors finds a non-null
					// field and returns this half-built object, instead of re-entering the
					// construction branch without end.
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticConnection));
					_typeDescriptor.XsdName = "IDiagnosticConnection";
					_typeDescriptor.QualifiedName = "DiagnosticConnection";
					_typeDescriptor.Description = "DiagnosticConncection that is used to describe the relationship between several TP connections.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The list starts with this type's own descriptor, followed by the interfaces
					// it builds on. Each of those other helpers builds its own descriptor on this
					// call if none exists yet.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticConnectionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// Each property is created by AddNew on the property collection and then
					// filled in place through the returned reference.
					IPropertyDescriptor _FunctionalRequestRefs = _typeDescriptor.PropertyDescriptors.AddNew();
					_FunctionalRequestRefs.Name = "FunctionalRequestRefs";
					_FunctionalRequestRefs.XsdName = "FUNCTIONAL-REQUEST-REFS";
					_FunctionalRequestRefs.QualifiedName = "DiagnosticConnection.functionalRequest";
					_FunctionalRequestRefs.Description = "Reference to functional request messages.";
					_FunctionalRequestRefs.TypeDescriptors.Add(ITpConnectionIdentObjectRefHelper.TypeDescriptor);
					_FunctionalRequestRefs.LowerMultiplicity = 0;
					// A range of 0 to int.MaxValue lets this list be empty or hold any number of
					// functional request references; PeriodicResponseUudtRefs below uses the same
					// range.
					_FunctionalRequestRefs.UpperMultiplicity = int.MaxValue;
					_FunctionalRequestRefs.LifeCycleStatus = "valid";
					IPropertyDescriptor _PeriodicResponseUudtRefs = _typeDescriptor.PropertyDescriptors.AddNew();
					_PeriodicResponseUudtRefs.Name = "PeriodicResponseUudtRefs";
					_PeriodicResponseUudtRefs.XsdName = "PERIODIC-RESPONSE-UUDT-REFS";
					_PeriodicResponseUudtRefs.QualifiedName = "DiagnosticConnection.periodicResponseUudt";
					_PeriodicResponseUudtRefs.Description = "Reference to UUDT responses.";
					_PeriodicResponseUudtRefs.TypeDescriptors.Add(IPduTriggeringObjectRefHelper.TypeDescriptor);
					_PeriodicResponseUudtRefs.LowerMultiplicity = 0;
					_PeriodicResponseUudtRefs.UpperMultiplicity = int.MaxValue;
					_PeriodicResponseUudtRefs.LifeCycleStatus = "valid";
					// The singular references from here on use 0..1: the property may be absent
					// but is never repeated, unlike the two lists above.
					IPropertyDescriptor _PhysicalRequestRef = _typeDescriptor.PropertyDescriptors.AddNew();
					_PhysicalRequestRef.Name = "PhysicalRequestRef";
					_PhysicalRequestRef.XsdName = "PHYSICAL-REQUEST-REF";
					_PhysicalRequestRef.QualifiedName = "DiagnosticConnection.physicalRequest";
					_PhysicalRequestRef.Description = "Reference to a physical request message.";
					_PhysicalRequestRef.TypeDescriptors.Add(ITpConnectionIdentObjectRefHelper.TypeDescriptor);
					_PhysicalRequestRef.LowerMultiplicity = 0;
					_PhysicalRequestRef.UpperMultiplicity = 1;
					_PhysicalRequestRef.LifeCycleStatus = "valid";
					IPropertyDescriptor _ResponseOnEventRef = _typeDescriptor.PropertyDescriptors.AddNew();
					_ResponseOnEventRef.Name = "ResponseOnEventRef";
					_ResponseOnEventRef.XsdName = "RESPONSE-ON-EVENT-REF";
					_ResponseOnEventRef.QualifiedName = "DiagnosticConnection.responseOnEvent";
					_ResponseOnEventRef.Description = "Reference to a ROE message. [LifeCycleStatus = OBSOLETE!!!]";
					_ResponseOnEventRef.TypeDescriptors.Add(ITpConnectionIdentObjectRefHelper.TypeDescriptor);
					_ResponseOnEventRef.LowerMultiplicity = 0;
					_ResponseOnEventRef.UpperMultiplicity = 1;
					// The ROE reference keeps the same target type and 0..1 range as the other
					// singular references, but its status is obsolete rather than valid, matching
					// the note in its description.
					_ResponseOnEventRef.LifeCycleStatus = "obsolete";
					IPropertyDescriptor _ResponseRef = _typeDescriptor.PropertyDescriptors.AddNew();
					_ResponseRef.Name = "ResponseRef";
					_ResponseRef.XsdName = "RESPONSE-REF";
					_ResponseRef.QualifiedName = "DiagnosticConnection.response";
					_ResponseRef.Description = "In the vast majority of cases a response is required. However, there are also cases where providing the response is not possible and/or not allowed.";
					_ResponseRef.TypeDescriptors.Add(ITpConnectionIdentObjectRefHelper.TypeDescriptor);
					_ResponseRef.LowerMultiplicity = 0;
					_ResponseRef.UpperMultiplicity = 1;
					_ResponseRef.LifeCycleStatus = "valid";
				}
				// Returns the cached instance on every call, including nested calls made while it
				// is still being filled.
				return _typeDescriptor;
			}
		}
	}
}
