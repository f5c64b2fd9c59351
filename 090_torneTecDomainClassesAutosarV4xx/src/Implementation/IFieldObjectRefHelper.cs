/*
 * Builds the metadata descriptor for the reference type IFieldObjectRef on first read and caches
 * it. The field-mapping and instance-reference helpers attach it to their field-reference
 * properties. It realizes the generic object-reference, reference and base object interfaces and
 * carries one property, Dest.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
	public class IFieldObjectRefHelper {
		
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor {
			get {
				if (_typeDescriptor == null) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFieldObjectRef));
					_typeDescriptor.XsdName = @"IFieldObjectRef";
					_typeDescriptor.QualifiedName = @"FieldRef";
					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     Field";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFieldObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					
					
					// Dest is the only required property in this document, with lower and upper
					// multiplicity both set to 1. It has no QualifiedName set. Its type is
					// IFieldHelper's descriptor, so a first read of this helper also builds
					// IField's descriptor.
					IPropertyDescriptor pDest = _typeDescriptor.PropertyDescriptors.AddNew();
					pDest.Name = @"Dest";
					pDest.XsdName = @"DEST";
					pDest.Description = @"Attribute DEST.";
					pDest.TypeDescriptors.Add(IFieldHelper.TypeDescriptor);
					pDest.LowerMultiplicity = 1;
					pDest.UpperMultiplicity = 1;
					pDest.LifeCycleStatus = @"valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
