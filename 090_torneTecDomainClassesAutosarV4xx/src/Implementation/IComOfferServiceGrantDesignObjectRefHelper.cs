/*
 * Builds, on first read, the descriptor for a reference to a ComOfferServiceGrantDesign. It holds
 * the realized object-reference descriptors and a Dest property whose only permitted target type
 * is the descriptor from IComOfferServiceGrantDesignHelper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IComOfferServiceGrantDesignObjectRefHelper
	{
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IComOfferServiceGrantDesignObjectRef));
					_typeDescriptor.XsdName = "IComOfferServiceGrantDesignObjectRef";
					_typeDescriptor.QualifiedName = "ComOfferServiceGrantDesignRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     ComOfferServiceGrantDesign";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field was set one step earlier, so this getter call returns it rather
					// than building again, and the descriptor lists itself.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor dest = _typeDescriptor.PropertyDescriptors.AddNew();
					dest.Name = "Dest";
					dest.XsdName = "DEST";
					dest.Description = "Attribute DEST.";
					// Reading the design helper's descriptor builds it on first use, so the design
					// descriptor exists by the time this reference descriptor is returned.
					dest.TypeDescriptors.Add(IComOfferServiceGrantDesignHelper.TypeDescriptor);
					// Bounds of 1..1 make Dest required and single, unlike the optional 0..1
					// properties on the grant types.
					dest.LowerMultiplicity = 1;
					dest.UpperMultiplicity = 1;
					dest.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}

		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
	}
}
