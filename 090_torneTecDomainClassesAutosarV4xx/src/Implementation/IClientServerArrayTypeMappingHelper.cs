/*
 * Builds a single metadata descriptor for the client/server array type mapping on first request,
 * caches it and returns the same instance on every later call. Both the type and its one
 * collection property, ArrayElementMappings, are marked removed. That property links to the
 * element-mapping descriptor, which in turn links back here.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Using Directives



	#endregion

	#region Type: IClientServerArrayTypeMappingHelper
	/// <summary>
	/// If the ApplicationCompositeDataType is an Array, the "ArrayTypeMapping" will be used.
	/// </summary>
	public class IClientServerArrayTypeMappingHelper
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
					// The field is assigned before any other helper is asked for its descriptor.
					// The self-reference below and the cycle through the element-mapping helper
					// then find a non-null field and return this instance instead of recursing
					// without end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IClientServerArrayTypeMapping));
					_typeDescriptor.XsdName = "IClientServerArrayTypeMapping";
					_typeDescriptor.QualifiedName = "ClientServerArrayTypeMapping";
					_typeDescriptor.Description = "If the ApplicationCompositeDataType is an Array, the \"ArrayTypeMapping\" will be used.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "removed";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IClientServerCompositeTypeMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorArrayElementMappings = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptorArrayElementMappings.Name = "ArrayElementMappings";
					propertyDescriptorArrayElementMappings.XsdName = "ARRAY-ELEMENT-MAPPINGS";
					propertyDescriptorArrayElementMappings.QualifiedName = "ClientServerArrayTypeMapping.arrayElementMapping";
					propertyDescriptorArrayElementMappings.Description = "Each ApplicationArrayElement must be mapped on a SystemSignal. [LifeCycleStatus = REMOVED!!!]";
					// This call builds the element-mapping descriptor. Its ComplexTypeMapping
					// property reads this getter again and receives the half-built instance, which
					// is completed once control returns here.
					propertyDescriptorArrayElementMappings.TypeDescriptors.Add(IClientServerArrayElementMappingHelper.TypeDescriptor);
					propertyDescriptorArrayElementMappings.LowerMultiplicity = 0;
					// int.MaxValue serves as the unbounded upper limit, so the range reads 0..*,
					// unlike the 0..1 properties of the element mapping.
					propertyDescriptorArrayElementMappings.UpperMultiplicity = int.MaxValue;
					propertyDescriptorArrayElementMappings.LifeCycleStatus = "removed";
				}
				return _typeDescriptor;
			}
		}

	}
	#endregion
}
