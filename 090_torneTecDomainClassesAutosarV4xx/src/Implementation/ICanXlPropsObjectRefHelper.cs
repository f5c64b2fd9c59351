/*
 * Lazily builds and caches the descriptor for the CanXlPropsRef reference interface. It realizes
 * itself, the object-reference and ref interfaces, and the base object interface. Its single
 * property, Dest, is typed by the CanXlProps descriptor, so the first read here also builds that
 * descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Describes element <tt>CanXlPropsRef</tt>.
	/// </summary>
	public class ICanXlPropsObjectRefHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICanXlPropsObjectRef));
					_typeDescriptor.XsdName = "ICanXlPropsObjectRef";
					_typeDescriptor.QualifiedName = "CanXlPropsRef";
					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     CanXlProps";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field was set above, so this read returns the instance under
					// construction and the descriptor lists itself.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.
						IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// Initialize property descriptor for property "Dest"
					IPropertyDescriptor propertyDescriptorDest = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptorDest.Name = "Dest";
					propertyDescriptorDest.XsdName = "DEST";
					propertyDescriptorDest.Description = @"Attribute DEST.";
					// Reading ICanXlPropsHelper.TypeDescriptor builds the full CanXlProps
					// descriptor, with its own chain of realized interfaces, if no caller has read
					// it yet.
					propertyDescriptorDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.
						ICanXlPropsHelper.TypeDescriptor);
					// Lower and upper multiplicity of 1 make Dest mandatory and single, so the
					// descriptor requires exactly one CanXlProps target per reference.
					propertyDescriptorDest.LowerMultiplicity = 1;
					propertyDescriptorDest.UpperMultiplicity = 1;
					propertyDescriptorDest.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
