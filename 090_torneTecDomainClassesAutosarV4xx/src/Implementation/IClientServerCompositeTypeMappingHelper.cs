namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Using Directives



	#endregion

	#region Type: IClientServerCompositeTypeMappingHelper
	/// <summary>
	/// <para>
	/// Two mappings exist for the composite data types: "ArrayTypeMapping" and "RecordTypeMapping". In both, a primitive datatype will be mapped to a system signal. But it is also possible to combine the arrays and the records, so that an "array" could be an element of a "record" and in the same manner a "record" could be an element of an "array". Nesting these data types is also possible.
	/// If an element of a composite data type is again a composite one, the "CompositeTypeMapping" element will be used one more time (aggregation between the ArrayElementMapping and CompositeTypeMapping or aggregation between the RecordElementMapping and CompositeTypeMapping).
	/// </para>
	/// 
	/// </summary>
	public class IClientServerCompositeTypeMappingHelper
	{
		/// <summary>
		/// Cached descriptor for the whole type, built once on first access.
		/// </summary>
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
					// The field is assigned first, so the self-reference on line 174 and any
					// circular lookup from other helpers get this instance back.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IClientServerCompositeTypeMapping));
					_typeDescriptor.XsdName = "IClientServerCompositeTypeMapping";
					_typeDescriptor.QualifiedName = "ClientServerCompositeTypeMapping";
					_typeDescriptor.Description = "Two mappings exist for the composite data types: \"ArrayTypeMapping\" and \"RecordTypeMapping\". In both, a primitive datatype will be mapped to a system signal. But it is also possible to combine the arrays and the records, so that an \"array\" could be an element of a \"record\" and in the same manner a \"record\" could be an element of an \"array\". Nesting these data types is also possible. If an element of a composite data type is again a composite one, the \"CompositeTypeMapping\" element will be used one more time (aggregation between the ArrayElementMapping and CompositeTypeMapping or aggregation between the RecordElementMapping and CompositeTypeMapping).";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Lists the type among its own realized interfaces, using the same instance
					// that is still being filled.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// Optional (0..1). By the description, only a composite mapping aggregated
					// directly by ClientServerToSignalGroupMapping carries it; nested mappings
					// leave it empty. The descriptor itself does not enforce that rule.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorArgumentRef = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptorArgumentRef.Name = "ArgumentRef";
					propertyDescriptorArgumentRef.XsdName = "ARGUMENT-REF";
					propertyDescriptorArgumentRef.QualifiedName = "ClientServerCompositeTypeMapping.argument";
					propertyDescriptorArgumentRef.Description = "Reference to an argument in the context of the mappedOperation. Only ClientServerCompositeTypeMapping elements that are directly aggregated by the ClientServerToSignalGroupMapping shall contain this reference.";
					// The type is an object reference to an argument data prototype, not the
					// prototype itself.
					propertyDescriptorArgumentRef.TypeDescriptors.Add(IArgumentDataPrototypeObjectRefHelper.TypeDescriptor);
					propertyDescriptorArgumentRef.LowerMultiplicity = 0;
					propertyDescriptorArgumentRef.UpperMultiplicity = 1;
					propertyDescriptorArgumentRef.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}

	}
	#endregion
}
