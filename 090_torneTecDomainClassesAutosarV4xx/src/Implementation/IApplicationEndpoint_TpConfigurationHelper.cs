/*
 * Builds and caches, on first read, the descriptor for the choice interface shared by the six
 * transport protocol types named in its description. It declares no properties. It only realizes
 * itself, the transport protocol configuration interface and the base object interface.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Provides information about the object type IApplicationEndpoint_TpConfiguration.
	/// </summary>
	public class IApplicationEndpoint_TpConfigurationHelper
	{
		
		/// <summary>
		/// Null until the first read; afterwards it is the single descriptor returned to every
		/// caller.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Gets the type descriptor server for this type.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IApplicationEndpoint_TpConfiguration));
					_typeDescriptor.XsdName = "IApplicationEndpoint_TpConfiguration";
					// QualifiedName repeats the XsdName here, whereas the other helpers shown use
					// the type name without the leading I.
					_typeDescriptor.QualifiedName="IApplicationEndpoint_TpConfiguration";
					_typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     GenericTp     HttpTp     Ieee1722Tp     RtpTp     TcpTp     UdpTp";
					_typeDescriptor.IsInterface=true;
					_typeDescriptor.LifeCycleStatus="valid";

					// The self reference depends on the field having been assigned above;
					// otherwise this read would re-enter the block and recurse.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITransportProtocolConfigurationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

				}
				return _typeDescriptor;
			}
		}
		
	}
	
}
