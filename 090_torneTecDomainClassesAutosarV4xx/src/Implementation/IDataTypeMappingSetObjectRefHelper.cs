/*
 * Lazily builds the cached descriptor for a reference to a DataTypeMappingSet. It realizes the
 * generic object-reference descriptors and adds one Dest property whose type is the mapping set's
 * own descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	public class IDataTypeMappingSetObjectRefHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor == null))
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDataTypeMappingSetObjectRef));
					_typeDescriptor.XsdName = "IDataTypeMappingSetObjectRef";
					_typeDescriptor.QualifiedName = "DataTypeMappingSetRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     DataTypeMappingSet";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "Dest";
						p.XsdName = "DEST";
						p.Description = "Attribute DEST.";
						// Links reference to target: this read builds the full mapping set
						// descriptor, and with it the data type map descriptor, if they are not
						// built yet.
						p.TypeDescriptors.Add(IDataTypeMappingSetHelper.TypeDescriptor);
						// Bounds 1 and 1 make Dest mandatory and single, so each reference names
						// exactly one target; this property is given no QualifiedName.
						p.LowerMultiplicity = 1;
						p.UpperMultiplicity = 1;
						p.LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
