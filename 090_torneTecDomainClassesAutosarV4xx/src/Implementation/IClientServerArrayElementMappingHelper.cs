namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Using Directives



	#endregion

	#region Type: IClientServerArrayElementMappingHelper
	/// <summary>
	/// <para>
	/// The ApplicationArrayElement may be a primitive one or a composite one. If the element is primitive, it will be mapped to the "SystemSignal" (multiplicity 1). If the ArgumentDataPrototype that is referenced by ClientServerCompositeTypeMapping is typed by an ApplicationDataType the reference to the ApplicationArrayElement shall be used.  If the VariableDataPrototype is typed by the ImplementationDataType the reference to the ImplementationArrayElement shall be used. If the element is composite, there will be no mapping to the "SystemSignal" (multiplicity 0). In this case the "ArrayElementMapping" Element will aggregate the "TypeMapping" Element. In that way also the composite datatypes can be mapped to SystemSignals.
	/// Regardless whether composite or primitive array element is mapped the indexed array element always needs to be specified.
	/// </para>
	/// 
	/// </summary>
	public class IClientServerArrayElementMappingHelper
	{
		/// <summary>
		/// Cached descriptor, built once on first read of TypeDescriptor and then shared by every
		/// caller.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// The ITypeDescriptor for this type.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Lazy build. The field is assigned before any other helper is asked for its
				// descriptor, so circular lookups find this instance instead of starting a second
				// build.
				if (_typeDescriptor == null)
				{
					// This must stay the first step. Line 40 reads TypeDescriptor again, and
					// IClientServerArrayTypeMappingHelper reads it back through its own
					// properties. With the field still null, both would re-enter this block
					// without end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IClientServerArrayElementMapping));
					_typeDescriptor.XsdName = "IClientServerArrayElementMapping";
					// The qualified name drops the leading "I" used in the XSD name. Both
					// spellings are used as given, so keep them as they are.
					_typeDescriptor.QualifiedName = "ClientServerArrayElementMapping";
					_typeDescriptor.Description = "The ApplicationArrayElement may be a primitive one or a composite one. If the element is primitive, it will be mapped to the \"SystemSignal\" (multiplicity 1). If the ArgumentDataPrototype that is referenced by ClientServerCompositeTypeMapping is typed by an ApplicationDataType the reference to the ApplicationArrayElement shall be used. If the VariableDataPrototype is typed by the ImplementationDataType the reference to the ImplementationArrayElement shall be used. If the element is composite, there will be no mapping to the \"SystemSignal\" (multiplicity 0). In this case the \"ArrayElementMapping\" Element will aggregate the \"TypeMapping\" Element. In that way also the composite datatypes can be mapped to SystemSignals. Regardless whether composite or primitive array element is mapped the indexed array element always needs to be specified.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// This re-enters the getter, which now returns the half-built instance, so the
					// type lists itself among the interfaces it realizes.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// Properties are added in this order. Any consumer that walks
					// PropertyDescriptors by position relies on it.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorComplexTypeMapping = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptorComplexTypeMapping.Name = "ComplexTypeMapping";
					propertyDescriptorComplexTypeMapping.XsdName = "COMPLEX-TYPE-MAPPING";
					propertyDescriptorComplexTypeMapping.QualifiedName = "ClientServerArrayElementMapping.complexTypeMapping";
					propertyDescriptorComplexTypeMapping.Description = "This aggregation will be used if the element is composite. [LifeCycleStatus = REMOVED!!!]";
					// Two allowed types, so the aggregated element may be either an array or a
					// record type mapping.
					propertyDescriptorComplexTypeMapping.TypeDescriptors.Add(IClientServerArrayTypeMappingHelper.TypeDescriptor);
					propertyDescriptorComplexTypeMapping.TypeDescriptors.Add(IClientServerRecordTypeMappingHelper.TypeDescriptor);
					// Optional, at most one. This fits the rule that only composite elements use
					// this aggregation.
					propertyDescriptorComplexTypeMapping.LowerMultiplicity = 0;
					propertyDescriptorComplexTypeMapping.UpperMultiplicity = 1;
					// The property stays in the schema marked "removed", so models holding it can
					// still be described.
					propertyDescriptorComplexTypeMapping.LifeCycleStatus = "removed";


					// Lower and upper multiplicity are both 1, which makes this the only mandatory
					// property here. It holds for primitive and composite elements alike.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorIndexedArrayElement = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptorIndexedArrayElement.Name = "IndexedArrayElement";
					propertyDescriptorIndexedArrayElement.XsdName = "INDEXED-ARRAY-ELEMENT";
					propertyDescriptorIndexedArrayElement.QualifiedName = "ClientServerArrayElementMapping.indexedArrayElement";
					propertyDescriptorIndexedArrayElement.Description = "Reference to an indexed array element in the context of the mappedOperation or in the context of a composite element.";
					propertyDescriptorIndexedArrayElement.TypeDescriptors.Add(IIndexedArrayElementHelper.TypeDescriptor);
					propertyDescriptorIndexedArrayElement.LowerMultiplicity = 1;
					propertyDescriptorIndexedArrayElement.UpperMultiplicity = 1;
					propertyDescriptorIndexedArrayElement.LifeCycleStatus = "valid";


					// Optional (0..1): present for a primitive element, absent for a composite
					// one.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorSystemSignalRef = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptorSystemSignalRef.Name = "SystemSignalRef";
					propertyDescriptorSystemSignalRef.XsdName = "SYSTEM-SIGNAL-REF";
					// The QualifiedName ends in "systemSignal" while Name and XsdName carry "Ref".
					// Keep both spellings when matching.
					propertyDescriptorSystemSignalRef.QualifiedName = "ClientServerArrayElementMapping.systemSignal";
					propertyDescriptorSystemSignalRef.Description = "Reference to the system signal used to carry the primitive ApplicationArrayElement.";
					propertyDescriptorSystemSignalRef.TypeDescriptors.Add(ISystemSignalObjectRefHelper.TypeDescriptor);
					propertyDescriptorSystemSignalRef.LowerMultiplicity = 0;
					propertyDescriptorSystemSignalRef.UpperMultiplicity = 1;
					propertyDescriptorSystemSignalRef.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}

	}
	#endregion
}
