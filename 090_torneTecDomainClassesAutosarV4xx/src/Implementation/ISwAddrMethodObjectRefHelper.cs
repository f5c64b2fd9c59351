/*
 * Builds and caches the descriptor for a reference type whose only valid target is a SwAddrMethod.
 * Its Dest property links it to ISwAddrMethodHelper's descriptor.
 */
#pragma warning disable 1591
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Interface for object reference. Valid target types are:
	///SwAddrMethod
	/// </summary>
	public class ISwAddrMethodObjectRefHelper
	{
		
		/// <summary>
		/// Null until first read, then the one shared descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Set before configuration so the recursive self-read below returns this
					// instance rather than recursing again.
					_typeDescriptor = new TypeDescriptor(typeof(ISwAddrMethodObjectRef));
					_typeDescriptor.XsdName = "ISwAddrMethodObjectRef";
					_typeDescriptor.QualifiedName = "SwAddrMethodRef";
					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     SwAddrMethod";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Lists the descriptor itself first, then the reference base interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					
					IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "Dest";
					propertyDescriptor.XsdName = "DEST";
					propertyDescriptor.Description = @"Attribute DEST.";
					// Reading ISwAddrMethodHelper here builds that full descriptor, with its
					// eleven base descriptors, if it has not been built yet.
					propertyDescriptor.TypeDescriptors.Add(ISwAddrMethodHelper.TypeDescriptor);
					// One to one means every such reference has exactly one required target.
					propertyDescriptor.LowerMultiplicity = 1;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
#pragma warning restore 1591
