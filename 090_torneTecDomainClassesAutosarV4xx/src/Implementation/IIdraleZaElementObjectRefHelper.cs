/*
 * Builds and caches, on first read, the descriptor for the IIdraleZaElementObjectRef reference
 * type. Its Dest property is mandatory and single, yet accepts any of eleven element types. Each
 * type is read from its own helper, so the first read here can build up to eleven other
 * descriptors in turn. IIdraleZaElementRefConditionalHelper takes this descriptor as the element
 * type of its reference.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Class that defines IIdraleZaElementObjectRef and its realized interfaces.
	/// </summary>
	public class IIdraleZaElementObjectRefHelper
	{
		/// <summary>
		/// Cached descriptor, built on first read of TypeDescriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Type descriptor for IIdraleZaElementObjectRef.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				// Everything below runs once; the cached instance is returned on every later read.
				if ((_typeDescriptor == null)) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIdraleZaElementObjectRef));
					_typeDescriptor.XsdName = "IIdraleZaElementObjectRef";
					_typeDescriptor.QualifiedName = "IdraleZaElementObjectRef";
					_typeDescriptor.IsInterface = new System.Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field already holds the new object, so reading TypeDescriptor here does
					// not re-enter the build.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Four interfaces are realized in all: itself, the Foundation object and
					// object-reference interfaces, and IRefHelper's type.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor destDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					destDescriptor.Name = "Dest";
					destDescriptor.XsdName = "DEST";
					destDescriptor.Description = "Attribute DEST.";
					// Each Add below puts one more permitted target type on Dest. The list order
					// follows these calls, starting with IIdsmInstance and ending with
					// ISecurityEventReportInstanceValue.
					destDescriptor.TypeDescriptors.Add(IIdsmInstanceHelper.TypeDescriptor);
					destDescriptor.TypeDescriptors.Add(IIdsmPropertiesHelper.TypeDescriptor);
					destDescriptor.TypeDescriptors.Add(ISecurityEventContextDataDefinitionHelper.TypeDescriptor);
					destDescriptor.TypeDescriptors.Add(ISecurityEventContextMappingApplicationHelper.TypeDescriptor);
					destDescriptor.TypeDescriptors.Add(ISecurityEventContextMappingBswModuleHelper.TypeDescriptor);
					destDescriptor.TypeDescriptors.Add(ISecurityEventContextMappingCommConnectorHelper.TypeDescriptor);
					destDescriptor.TypeDescriptors.Add(ISecurityEventContextMappingFunctionalClusterHelper.TypeDescriptor);
					destDescriptor.TypeDescriptors.Add(ISecurityEventDefinitionHelper.TypeDescriptor);
					destDescriptor.TypeDescriptors.Add(ISecurityEventFilterChainHelper.TypeDescriptor);
					destDescriptor.TypeDescriptors.Add(ISecurityEventReportInstanceDefinitionHelper.TypeDescriptor);
					// Eleven permitted target types in total; a new referable type must be added
					// here to be accepted as a Dest.
					destDescriptor.TypeDescriptors.Add(ISecurityEventReportInstanceValueHelper.TypeDescriptor);
					// Exactly one target per reference, whichever of the eleven types it has.
					destDescriptor.LowerMultiplicity = new System.Nullable<int>(1);
					destDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
					destDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
