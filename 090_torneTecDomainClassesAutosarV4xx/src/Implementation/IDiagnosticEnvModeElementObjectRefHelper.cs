/*
 * Builds and caches, on first read, the descriptor for the mode element object-reference
 * interface. It has one required Dest property, which accepts either a BSW or a SWC mode element
 * descriptor. IDiagnosticEnvModeConditionHelper uses this descriptor as the type of its
 * ModeElementRef.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticEnvModeElementObjectRefHelper
	{
		private static Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets an <see cref="Foundation.ITypeDescriptor"/> instance that describes a type.
		/// </summary>
		public static Foundation.ITypeDescriptor TypeDescriptor {
			get {
				if (_typeDescriptor == null)
				{
					// Set before the helper getters below are read, so the self-reference returns
					// this instance.
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticEnvModeElementObjectRef));
					_typeDescriptor.XsdName = "IDiagnosticEnvModeElementObjectRef";
					_typeDescriptor.QualifiedName = "DiagnosticEnvModeElementRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticEnvBswModeElement     DiagnosticEnvSwcModeElement";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				   
					var propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor0.Name = "Dest";
					propertyDescriptor0.XsdName = "DEST";
					propertyDescriptor0.Description = "Attribute DEST.";
					// Two entries mean Dest may point at either target type. Building them also
					// runs those helpers' getters.
					propertyDescriptor0.TypeDescriptors.Add(IDiagnosticEnvBswModeElementHelper.TypeDescriptor);
					propertyDescriptor0.TypeDescriptors.Add(IDiagnosticEnvSwcModeElementHelper.TypeDescriptor);
					// Lower and upper multiplicity 1: exactly one destination, unlike the optional
					// properties elsewhere.
					propertyDescriptor0.LowerMultiplicity = 1;
					propertyDescriptor0.UpperMultiplicity = 1;
					propertyDescriptor0.LifeCycleStatus = "valid";
					}
				return _typeDescriptor;
			}
		}		
	}
}
