/*
 * Lazily builds and caches the descriptor for the IDdsServiceVersion interface. Unlike the other
 * DDS helpers here, it realizes only itself and IAutosarObjectHelper's descriptor. It declares two
 * required single-valued properties, MajorVersion and MinorVersion.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	public class IDdsServiceVersionHelper
   {
		private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
		{
			get
			{
                if ((_typeDescriptor == null))
				{
					_typeDescriptor = new TypeDescriptor(typeof(IDdsServiceVersion));
					_typeDescriptor.XsdName = "IDdsServiceVersion";
					_typeDescriptor.QualifiedName = "DdsServiceVersion";
					_typeDescriptor.Description = "Definition of a Dds service version.";
                    _typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The self-reference returns the instance assigned just above, so the type
					// ends up in its own realized list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor _propertyDescriptor;
					_propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					_propertyDescriptor.Name = "MajorVersion";
					_propertyDescriptor.XsdName = "MAJOR-VERSION";
					_propertyDescriptor.QualifiedName = "DdsServiceVersion.majorVersion";
					_propertyDescriptor.Description = "Service major version.";
					// Lower and upper bounds of 1 make the major version mandatory and single,
					// unlike the optional 0..1 properties of the other DDS helpers.
					_propertyDescriptor.LowerMultiplicity = 1;
					_propertyDescriptor.UpperMultiplicity = 1;
					_propertyDescriptor.LifeCycleStatus = "valid";
					_propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					_propertyDescriptor.Name = "MinorVersion";
					_propertyDescriptor.XsdName = "MINOR-VERSION";
					_propertyDescriptor.QualifiedName = "DdsServiceVersion.minorVersion";
					_propertyDescriptor.Description = "Service minor version.";
					// The same 1..1 bound applies, so both version parts must be present.
					_propertyDescriptor.LowerMultiplicity = 1;
					_propertyDescriptor.UpperMultiplicity = 1;
					_propertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
   }
}
