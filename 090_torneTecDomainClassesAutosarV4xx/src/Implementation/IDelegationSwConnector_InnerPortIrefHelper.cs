/*
 * Lazily builds and caches the metadata descriptor for the choice interface used by the
 * DelegationSwConnector inner-port collection. It sets the naming strings and links four realized
 * interface descriptors (itself, the port-in-composition instance reference, the instance
 * reference base and the root object), but adds no property descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Interface for the elements in a choice collection. Valid element types are:     PPortInCompositionInstanceRef     RPortInCompositionInstanceRef
	/// </summary>
	public class IDelegationSwConnector_InnerPortIrefHelper
	{
		/// <summary>
		/// Cached descriptor. It is null until the first read of TypeDescriptor and assigned only
		/// within that getter.
		/// </summary>
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Gets the type descriptor for torneTec.DomainClasses.Autosar.V4xx.IDelegationSwConnector_InnerPortIref.
		/// </summary>
		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor == null))
				{
					global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor localTypeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IDelegationSwConnector_InnerPortIref));
					// Caching before population lets the self-lookup below return this instance
					// rather than recursing.
					_typeDescriptor = localTypeDescriptor;
					localTypeDescriptor.XsdName = "IDelegationSwConnector_InnerPortIref";
					// Here the qualified name keeps the leading "I" and equals the XSD name.
					localTypeDescriptor.QualifiedName = "IDelegationSwConnector_InnerPortIref";
					localTypeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     PPortInCompositionInstanceRef     RPortInCompositionInstanceRef";
					localTypeDescriptor.IsInterface = true;
					localTypeDescriptor.LifeCycleStatus = "valid";
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDelegationSwConnector_InnerPortIrefHelper.TypeDescriptor);
					// Linking the port-in-composition instance reference descriptor ties this
					// choice to that shared instance reference shape. The descriptor itself
					// defines no properties.
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPortInCompositionTypeInstanceRefHelper.TypeDescriptor);
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
