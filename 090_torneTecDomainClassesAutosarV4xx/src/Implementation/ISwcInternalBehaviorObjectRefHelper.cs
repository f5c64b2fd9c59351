/*
 * Lazily builds and caches the metadata record for ISwcInternalBehaviorObjectRef, a reference
 * interface whose single property, Dest, targets an SwcInternalBehavior. It lists itself plus the
 * Foundation object-reference, reference and object helper descriptors as realized interfaces. It
 * stores the new descriptor before filling it in, so its self-reference returns the object being
 * built.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ISwcInternalBehaviorObjectRefHelper
	{
		static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null) 
				{ 
					_typeDescriptor = new TypeDescriptor(typeof(ISwcInternalBehaviorObjectRef));
					_typeDescriptor.XsdName = "ISwcInternalBehaviorObjectRef";
					_typeDescriptor.QualifiedName = "SwcInternalBehaviorRef";
					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     SwcInternalBehavior";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISwcInternalBehaviorObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor propertyDescriptor18 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor18.Name = "Dest";
					propertyDescriptor18.XsdName = "DEST";
					propertyDescriptor18.Description = @"Attribute DEST.";
					propertyDescriptor18.TypeDescriptors.Add(ISwcInternalBehaviorHelper.TypeDescriptor);
					// Bounds 1..1 make Dest mandatory and single: exactly one target, typed by the
					// cached SwcInternalBehavior descriptor.
					propertyDescriptor18.LowerMultiplicity = 1;
					propertyDescriptor18.UpperMultiplicity = 1;
					propertyDescriptor18.LifeCycleStatus = @"valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
