/*
 * Builds and caches, on first read, the descriptor for IDiagnosticEventInfoNeeds. It lists the
 * type itself and seven further interface descriptors, including the service-needs and
 * diagnostic-capability ones. It has four optional single-valued properties, created in
 * alphabetical order of Name, none of which has an element type descriptor. DtcKind and DtcNumber
 * are registered with status removed, while ObdDtcNumber and UdsDtcNumber are valid.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticEventInfoNeedsHelper
	{
		/// <summary>
		/// Null until the first read; it holds the one shared descriptor after that.
		/// </summary>
		private static Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets an <see cref="Foundation.ITypeDescriptor"/> instance that describes a type.
		/// </summary>
		public static Foundation.ITypeDescriptor TypeDescriptor {
			get {
				if (_typeDescriptor == null)
				{
					// Assigned before the self-reference at the head of
					// RealizedInterfaceDescriptors, which reads this getter and gets this instance
					// back.
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticEventInfoNeeds));
					_typeDescriptor.XsdName = "IDiagnosticEventInfoNeeds";
					_typeDescriptor.QualifiedName = "DiagnosticEventInfoNeeds";
					_typeDescriptor.Description = "This meta-class represents the needs of a software-component interested to get information regarding specific DTCs.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Each helper read here builds its own descriptor on first use, so this first
					// read can build several others as well.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				   
					var propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor0.Name = "DtcKind";
					propertyDescriptor0.XsdName = "DTC-KIND";
					propertyDescriptor0.QualifiedName = "DiagnosticEventInfoNeeds.dtcKind";
					propertyDescriptor0.Description = "This attribute indicates the kind of the diagnostic event according to the SWS Diagnostic Event Manger for which the DiagnosticInfo is requested. This attribute applies for the UDS diagnostics use case. [LifeCycleStatus = REMOVED!!!]";
					propertyDescriptor0.LowerMultiplicity = 0;
					propertyDescriptor0.UpperMultiplicity = 1;
					// Removed together with the REMOVED marker in the description. The property is
					// still registered, so it keeps its place in PropertyDescriptors.
					propertyDescriptor0.LifeCycleStatus = "removed";
						
					var propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor1.Name = "DtcNumber";
					propertyDescriptor1.XsdName = "DTC-NUMBER";
					propertyDescriptor1.QualifiedName = "DiagnosticEventInfoNeeds.dtcNumber";
					propertyDescriptor1.Description = "This represents a reasonable Diagnostic Trouble Code for which the DiagnosticInfo is requested. [LifeCycleStatus = REMOVED!!!]";
					propertyDescriptor1.LowerMultiplicity = 0;
					propertyDescriptor1.UpperMultiplicity = 1;
					// The second removed entry. The valid DTC numbers follow as separate OBD and
					// UDS properties.
					propertyDescriptor1.LifeCycleStatus = "removed";
						
					var propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor2.Name = "ObdDtcNumber";
					propertyDescriptor2.XsdName = "OBD-DTC-NUMBER";
					propertyDescriptor2.QualifiedName = "DiagnosticEventInfoNeeds.obdDtcNumber";
					propertyDescriptor2.Description = "This represents a reasonable Diagnostic Trouble Code. This allows to predefine the Diagnostic Trouble Code, e.g. if the function developer has received a particular requirement from the OEM or from a standardization body. This attribute applies for the OBD diagnostics use case.";
					propertyDescriptor2.LowerMultiplicity = 0;
					propertyDescriptor2.UpperMultiplicity = 1;
					// ObdDtcNumber and UdsDtcNumber share the same multiplicity of 0..1 and valid
					// status. Their descriptions differ only in the final use-case sentence.
					propertyDescriptor2.LifeCycleStatus = "valid";
						
					var propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor3.Name = "UdsDtcNumber";
					propertyDescriptor3.XsdName = "UDS-DTC-NUMBER";
					propertyDescriptor3.QualifiedName = "DiagnosticEventInfoNeeds.udsDtcNumber";
					propertyDescriptor3.Description = "This represents a reasonable Diagnostic Trouble Code. This allows to predefine the Diagnostic Trouble Code, e.g. if the function developer has received a particular requirement from the OEM or from a standardization body. This attribute applies for the UDS diagnostics use case.";
					propertyDescriptor3.LowerMultiplicity = 0;
					propertyDescriptor3.UpperMultiplicity = 1;
					propertyDescriptor3.LifeCycleStatus = "valid";
				}
				// Returns the cached instance, so every caller receives the same object and any
				// change to it is seen by all of them.
				return _typeDescriptor;
			}
		}		
	}
}
