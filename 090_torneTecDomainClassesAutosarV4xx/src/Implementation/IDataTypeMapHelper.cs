/*
 * Lazily builds and caches the shared descriptor for IDataTypeMap, which pairs an application data
 * type with its implementation data type. It realizes only itself and the base object descriptor.
 * Each of its two properties holds at most one reference, typed by an object-reference helper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDataTypeMapHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor == null))
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDataTypeMap));
					_typeDescriptor.XsdName = "IDataTypeMap";
					_typeDescriptor.QualifiedName = "DataTypeMap";
					_typeDescriptor.Description = "This class represents the relationship between ApplicationDataType and its" +
					" implementing AbstractImplementationDataType.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The nested read returns the field just assigned, so the descriptor appears
					// in its own realized list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "ApplicationDataTypeRef";
						p.XsdName = "APPLICATION-DATA-TYPE-REF";
						p.QualifiedName = "DataTypeMap.applicationDataType";
						p.Description = "This is the corresponding ApplicationDataType";
						p.TypeDescriptors.Add(IApplicationDataTypeObjectRefHelper.TypeDescriptor);
						// Bounds 0 and 1 make this reference optional and single-valued, so a map
						// may lack either side.
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = 1;
						p.LifeCycleStatus = "valid";
					}
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "ImplementationDataTypeRef";
						p.XsdName = "IMPLEMENTATION-DATA-TYPE-REF";
						p.QualifiedName = "DataTypeMap.implementationDataType";
						p.Description = "This is the corresponding AbstractImplementationDataType.";
						// The type is the reference helper's descriptor, not the data type's own,
						// so the property holds a reference object.
						p.TypeDescriptors.Add(IAbstractImplementationDataTypeObjectRefHelper.TypeDescriptor);
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = 1;
						p.LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
