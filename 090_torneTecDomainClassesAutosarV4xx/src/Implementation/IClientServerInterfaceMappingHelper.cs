/*
 * Creates and caches, on first use, the metadata descriptor for the interface mapping type, which
 * relates the operations and application errors of two client/server interfaces. The first read of
 * TypeDescriptor assigns the field and registers the type itself and the descriptors it realizes.
 * It then adds two unbounded collection properties, one for error mappings and one for operation
 * mappings. Every later read returns that same instance, and only the operation mappings may be
 * split.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Using Directives



	#endregion

	#region Type: IClientServerInterfaceMappingHelper
	/// <summary>
	/// Defines the mapping of ClientServerOperations in context of two different ClientServerInterfaces.  
	/// </summary>
	public class IClientServerInterfaceMappingHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// The ITypeDescriptor for this type.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IClientServerInterfaceMapping));
					_typeDescriptor.XsdName = "IClientServerInterfaceMapping";
					_typeDescriptor.QualifiedName = "ClientServerInterfaceMapping";
					_typeDescriptor.Description = "Defines the mapping of ClientServerOperations in context of two different ClientServerInterfaces.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The property reads itself after the field is set, so the descriptor
					// registers itself instead of recursing.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Here the variation point descriptor comes after the base object descriptor,
					// whereas the interface helper adds it mid-list. The two helpers therefore
					// give their realized lists in different orders.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// Error mappings take from zero to int.MaxValue entries, each typed by the
					// application error mapping descriptor, and are not splitable.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorErrorMappings = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptorErrorMappings.Name = "ErrorMappings";
					propertyDescriptorErrorMappings.XsdName = "ERROR-MAPPINGS";
					propertyDescriptorErrorMappings.QualifiedName = "ClientServerInterfaceMapping.errorMapping";
					propertyDescriptorErrorMappings.Description = "Map two different ApplicationErrors defined in the context of two different ClientServerInterfaces.";
					propertyDescriptorErrorMappings.TypeDescriptors.Add(IClientServerApplicationErrorMappingHelper.TypeDescriptor);
					propertyDescriptorErrorMappings.LowerMultiplicity = 0;
					propertyDescriptorErrorMappings.UpperMultiplicity = int.MaxValue;
					propertyDescriptorErrorMappings.LifeCycleStatus = "valid";


					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorOperationMappings = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptorOperationMappings.Name = "OperationMappings";
					propertyDescriptorOperationMappings.XsdName = "OPERATION-MAPPINGS";
					propertyDescriptorOperationMappings.QualifiedName = "ClientServerInterfaceMapping.operationMapping";
					propertyDescriptorOperationMappings.Description = "Mapping of two ClientServerOperations in two different ClientServerInterfaces";
					propertyDescriptorOperationMappings.TypeDescriptors.Add(IClientServerOperationMappingHelper.TypeDescriptor);
					propertyDescriptorOperationMappings.LowerMultiplicity = 0;
					propertyDescriptorOperationMappings.UpperMultiplicity = int.MaxValue;
					// The split key here is the single path operationMapping, not the shortName
					// and shortLabel pair used for the interface's operations.
					propertyDescriptorOperationMappings.IsSplitable = true;
					propertyDescriptorOperationMappings.Splitkey = "operationMapping";
					propertyDescriptorOperationMappings.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}

	}
	#endregion
}
