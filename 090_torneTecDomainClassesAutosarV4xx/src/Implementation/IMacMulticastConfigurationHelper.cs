/*
 * Lazily builds and caches the shared descriptor for IMacMulticastConfiguration, with its realized
 * interfaces and one property, an optional reference to a MAC multicast group.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using torneTec.DomainClasses.Autosar.Foundation;
	using System.Security.Cryptography;
	/// <summary>
	/// References a per cluster globally defined MAC-Multicast-Group.
	/// </summary>
	public class IMacMulticastConfigurationHelper
	{
		/// <summary>
		/// Cached descriptor; null until the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;
		/// <summary>
		/// This is a type descriptor helper for the <see cref="IMacMulticastConfiguration"/>
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
					{
						_typeDescriptor = new TypeDescriptor(typeof(IMacMulticastConfiguration));
						_typeDescriptor.XsdName = ("IMacMulticastConfiguration");
						_typeDescriptor.QualifiedName = ("MacMulticastConfiguration");
						_typeDescriptor.Description = ("References a per cluster globally defined MAC-Multicast-Group.");
						_typeDescriptor.IsInterface =(true);
						_typeDescriptor.LifeCycleStatus = ("valid");
						// The field was assigned just above, so this self-read returns the
						// descriptor under construction and adds it to its own realized list.
						_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(INetworkEndpointAddressHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
						{ // begin property descriptor block
							IPropertyDescriptor p = default(IPropertyDescriptor);
							// AddNew yields the new entry in PropertyDescriptors, which the
							// assignments below then fill in.
							p = _typeDescriptor.PropertyDescriptors.AddNew();
							p.Name = ("MacMulticastGroupRef");
							p.XsdName = ("MAC-MULTICAST-GROUP-REF");
							p.QualifiedName = ("MacMulticastConfiguration.macMulticastGroup");
							p.Description = ("Reference to a macMulticastGroup.");
							// The value type is the object-reference descriptor for a multicast
							// group, so the property holds a reference, not the group itself.
							p.TypeDescriptors.Add(IMacMulticastGroupObjectRefHelper.TypeDescriptor);
							// Bounds 0..1 make the reference optional and single-valued.
							p.LowerMultiplicity =(0);
							p.UpperMultiplicity =(1);
							p.LifeCycleStatus = ("valid");
						} // end property descriptor block
				}
				return _typeDescriptor;
			}
		}
	}
}
