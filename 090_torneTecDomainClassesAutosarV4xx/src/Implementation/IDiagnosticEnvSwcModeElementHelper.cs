/*
 * Builds and caches, on first read, the descriptor for IDiagnosticEnvSwcModeElement. It realizes
 * IDiagnosticEnvModeElement and the referrable interfaces, and it has one optional ModeIref
 * property typed by the instance-ref-in-system descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticEnvSwcModeElementHelper
	{
		/// <summary>
		/// Stays null until the first read; the getter fills it once and then reuses it.
		/// </summary>
		private static Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets an <see cref="Foundation.ITypeDescriptor"/> instance that describes a type.
		/// </summary>
		public static Foundation.ITypeDescriptor TypeDescriptor {
			get {
				if (_typeDescriptor == null)
				{
					// The assignment comes before the self-reference, which keeps the getter from
					// reading itself again while its field is still null.
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticEnvSwcModeElement));
					_typeDescriptor.XsdName = "IDiagnosticEnvSwcModeElement";
					_typeDescriptor.QualifiedName = "DiagnosticEnvSwcModeElement";
					_typeDescriptor.Description = "This meta-class represents the ability to refer to a ModeDeclaration in a concrete System context.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Reading this getter builds the IDiagnosticEnvModeElement descriptor, if it
					// does not exist yet, before this one is complete.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnvModeElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				   
					var propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor0.Name = "ModeIref";
					propertyDescriptor0.XsdName = "MODE-IREF";
					propertyDescriptor0.QualifiedName = "DiagnosticEnvSwcModeElement.mode";
					propertyDescriptor0.Description = "This reference identifies both the ModeDeclarationGroupPrototype and the ModeDeclaration for the specific mode comparison.";
					propertyDescriptor0.TypeDescriptors.Add(IPModeInSystemInstanceRefHelper.TypeDescriptor);
					// 0..1: ModeIref may be absent or appear once.
					propertyDescriptor0.LowerMultiplicity = 0;
					propertyDescriptor0.UpperMultiplicity = 1;
					propertyDescriptor0.LifeCycleStatus = "valid";
					}
				return _typeDescriptor;
			}
		}		
	}
}
