/*
 * Lazily creates and caches the metadata descriptor for IDefaultValueElement. It sets the naming
 * strings, links two realized interface descriptors (itself and the root object), and describes
 * two optional properties: a byte value and its byte position.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// The default value consists of a number of elements. Each element is one byte long and the number of elements is specified by SduLength.
	/// </summary>
	public class IDefaultValueElementHelper
	{
		/// <summary>
		/// Cached descriptor. It is null until TypeDescriptor is first read and written only by
		/// that getter.
		/// </summary>
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Gets the type descriptor for torneTec.DomainClasses.Autosar.V4xx.IDefaultValueElement.
		/// </summary>
		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor == null))
				{
					global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor localTypeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IDefaultValueElement));
					// Caching before filling in the fields lets the self-reference below resolve
					// to this half-built object rather than recursing.
					_typeDescriptor = localTypeDescriptor;
					localTypeDescriptor.XsdName = "IDefaultValueElement";
					localTypeDescriptor.QualifiedName = "DefaultValueElement";
					localTypeDescriptor.Description = "The default value consists of a number of elements. Each element is one byte long and the number of elements is specified by SduLength.";
					localTypeDescriptor.IsInterface = true;
					localTypeDescriptor.LifeCycleStatus = "valid";
					// The only realized interfaces are this descriptor itself and the root
					// IAutosarObject descriptor. No referrable or identifiable descriptors are
					// linked.
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDefaultValueElementHelper.TypeDescriptor);
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result_Property = localTypeDescriptor.PropertyDescriptors.AddNew();
					result_Property.Name = "ElementByteValue";
					result_Property.XsdName = "ELEMENT-BYTE-VALUE";
					result_Property.QualifiedName = "DefaultValueElement.elementByteValue";
					result_Property.Description = "The integer value of a freely defined data byte.";
					// ElementByteValue is 0..1 and has no value type descriptor attached, so only
					// its name, XML name and bounds are recorded.
					result_Property.LowerMultiplicity = 0;
					result_Property.UpperMultiplicity = 1;
					result_Property.LifeCycleStatus = "valid";
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result_Property2 = localTypeDescriptor.PropertyDescriptors.AddNew();
					result_Property2.Name = "ElementPosition";
					result_Property2.XsdName = "ELEMENT-POSITION";
					result_Property2.QualifiedName = "DefaultValueElement.elementPosition";
					result_Property2.Description = "This attribute specifies the byte position of the element within the default value";
					result_Property2.LowerMultiplicity = 0;
					// ElementPosition is also independently optional (0..1). The descriptor does
					// not require the value and the position to appear together.
					result_Property2.UpperMultiplicity = 1;
					result_Property2.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
