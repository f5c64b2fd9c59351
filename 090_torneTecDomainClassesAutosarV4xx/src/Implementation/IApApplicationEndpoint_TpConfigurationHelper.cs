/*
 * Builds on first read, and then caches, the descriptor for the choice interface whose elements
 * may be TcpTp or UdpTp. No property descriptors are added, so it carries only names, description
 * and realized interfaces. Its QualifiedName repeats the interface name unchanged, unlike the
 * other helpers here, which drop the leading I.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// A helper class providing the type descriptor for the  <see cref="IApApplicationEndpoint_TpConfiguration"/> interface.
	/// </summary>
	public class IApApplicationEndpoint_TpConfigurationHelper
	{
		/// <summary>
		/// Null until the first read, then the same instance on every call.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;/// <summary>
		/// Provides a type descriptor for the  <see cref="IApApplicationEndpoint_TpConfiguration"/> interface.
		/// </summary>
		 public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor =  new TypeDescriptor(typeof (IApApplicationEndpoint_TpConfiguration));
					_typeDescriptor.XsdName = "IApApplicationEndpoint_TpConfiguration" ;
					_typeDescriptor.QualifiedName = "IApApplicationEndpoint_TpConfiguration" ;

					_typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     TcpTp     UdpTp";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// The field was assigned first, so this read returns the instance being built
					// and adds it to its own list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Reading these two helpers builds their descriptors now if no earlier read
					// has done so.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITcpUdpConfigHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITransportProtocolConfigurationHelper.TypeDescriptor);
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				}

				return _typeDescriptor;
			}
		}

	}
}
