/*
 * Lazily builds the cached type descriptor for the DiagnosticSecurityEventReportingModeMapping
 * interface. The interface and both of its reference properties carry the lifecycle status
 * candidate, where the other helpers here use valid. The mapping links a diagnostic data element
 * reference and a security event context reference, each typed by another helper's reference
 * descriptor. The first read of TypeDescriptor builds everything, and the same instance is
 * returned thereafter.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class is a helper class for the AUTOSAR interface IDiagnosticSecurityEventReportingModeMapping.
	/// It provides the TypeDescriptor for this AUTOSAR Interface.
	/// </summary>
	/// <category>Interface</category>
	public class IDiagnosticSecurityEventReportingModeMappingHelper
	{
		private static ITypeDescriptor _typeDescriptor = null;

		/// <summary>
		/// Returns the TypeDescriptor for this AUTOSAR interface.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned first so that the self-reference below returns this
					// instance rather than building again.
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticSecurityEventReportingModeMapping));
					_typeDescriptor.XsdName = "IDiagnosticSecurityEventReportingModeMapping";
					_typeDescriptor.QualifiedName = "DiagnosticSecurityEventReportingModeMapping";
					_typeDescriptor.Description = "This meta-class represents the ability to associate a location in a DID with a security event. The purpose of this mapping is that the location in the DID contains the setting of the reporting mode for the specific security event. This means that the reporting mode of the security event can be set via the diagnostic service WriteDataByIdentifier.";
					_typeDescriptor.IsInterface = true;
					// The status is candidate here, not valid, and both properties below repeat
					// it.
					_typeDescriptor.LifeCycleStatus = "candidate";
					// Because the field is already set, this returns the descriptor being built.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// The mapping base is the same one used by the secure coding mapping helper,
					// followed by the shared element chain.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					IPropertyDescriptor oPropDescriptor;
					// The same local is reused. Each AddNew appends a fresh entry that is then
					// filled in.
					oPropDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					oPropDescriptor.Name = "DataElementRef";
					oPropDescriptor.XsdName = "DATA-ELEMENT-REF";
					oPropDescriptor.QualifiedName = "DiagnosticSecurityEventReportingModeMapping.dataElement";
					oPropDescriptor.Description = "This reference identifies the data element that carries the information about the reporting mode. [LifeCycleStatus = CANDIDATE!!!]";
					// The allowed type is the diagnostic data element reference interface, read
					// from its own helper.
					oPropDescriptor.TypeDescriptors.Add(IDiagnosticDataElementObjectRefHelper.TypeDescriptor);
					// This is optional and single-valued, and the security event reference below
					// uses the same bounds.
					oPropDescriptor.LowerMultiplicity = 0;
					oPropDescriptor.UpperMultiplicity = 1;
					oPropDescriptor.LifeCycleStatus = "candidate";
					oPropDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					oPropDescriptor.Name = "SecurityEventRef";
					oPropDescriptor.XsdName = "SECURITY-EVENT-REF";
					oPropDescriptor.QualifiedName = "DiagnosticSecurityEventReportingModeMapping.securityEvent";
					oPropDescriptor.Description = "This reference identifies the mapped security event. [LifeCycleStatus = CANDIDATE!!!]";
					// The target is the security event context props reference, not the event
					// itself.
					oPropDescriptor.TypeDescriptors.Add(ISecurityEventContextPropsObjectRefHelper.TypeDescriptor);
					oPropDescriptor.LowerMultiplicity = 0;
					oPropDescriptor.UpperMultiplicity = 1;
					oPropDescriptor.LifeCycleStatus = "candidate";
				}
				return _typeDescriptor;
			}
		}
	}
}
