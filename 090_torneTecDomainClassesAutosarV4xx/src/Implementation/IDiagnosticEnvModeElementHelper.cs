/*
 * Builds and caches, on first read, the descriptor for IDiagnosticEnvModeElement: its names,
 * description, valid status and realized interfaces, with no property descriptors of its own.
 * IDiagnosticEnvSwcModeElementHelper lists this descriptor among the interfaces it realizes.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticEnvModeElementHelper
	{
		/// <summary>
		/// Null until the first read of TypeDescriptor; after that it holds the single shared
		/// instance.
		/// </summary>
		private static Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets an <see cref="Foundation.ITypeDescriptor"/> instance that describes a type.
		/// </summary>
		public static Foundation.ITypeDescriptor TypeDescriptor {
			get {
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticEnvModeElement));
					_typeDescriptor.XsdName = "IDiagnosticEnvModeElement";
					_typeDescriptor.QualifiedName = "DiagnosticEnvModeElement";
					_typeDescriptor.Description = "All ModeDeclarations that are referenced in a DiagnosticEnvModeCondition shall be defined as a DiagnosticEnvModeElement of this DiagnosticEnvironmentalCondition. This concept keeps the ARXML clean: It avoids that the DiagnosticEnvConditionFormula is cluttered by lengthy InstanceRef definitions. Furthermore, it allows that an InstanceRef only needs to be defined once and can be used multiple times in the different DiagnosticEnvModeConditions.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Returns the field that was set just above, not a new descriptor, so the type
					// lists itself first.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}		
	}
}
