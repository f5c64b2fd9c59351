/*
 * Creates and caches, on first use, the metadata descriptor for a reference whose only valid
 * target is a client/server interface. On the first read it sets the names; its qualified name,
 * ClientServerInterfaceRef, differs from its XSD name. It then lists the reference and base
 * descriptors it realizes and adds one Dest property typed by the client/server interface
 * descriptor. Later reads return the cached instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Using Directives



	#endregion

	#region Type: IClientServerInterfaceObjectRefHelper
	/// <summary>
	/// Interface for object reference. Valid target types are:  <para></para> <para>&#160;&#160;&#160; ClientServerInterface</para>
	/// </summary>
	public class IClientServerInterfaceObjectRefHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// The ITypeDescriptor for this type.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IClientServerInterfaceObjectRef));
					_typeDescriptor.XsdName = "IClientServerInterfaceObjectRef";
					_typeDescriptor.QualifiedName = "ClientServerInterfaceRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     ClientServerInterface";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// Unlike the properties in the other helpers, Dest is given no qualified name.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptorDest = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptorDest.Name = "Dest";
					propertyDescriptorDest.XsdName = "DEST";
					propertyDescriptorDest.Description = "Attribute DEST.";
					propertyDescriptorDest.TypeDescriptors.Add(IClientServerInterfaceHelper.TypeDescriptor);
					// Lower and upper bounds of 1 declare that a reference has exactly one
					// destination, never zero or several.
					propertyDescriptorDest.LowerMultiplicity = 1;
					propertyDescriptorDest.UpperMultiplicity = 1;
					propertyDescriptorDest.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}

	}
	#endregion
}
