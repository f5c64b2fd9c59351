/*
 * Builds one metadata descriptor for the IServiceDiscoveryConfiguration interface the first time
 * TypeDescriptor is read, then returns that same cached instance on later reads. The descriptor
 * holds names, a description and a list of realized interface descriptors, which it takes from
 * other helpers' TypeDescriptor properties.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IServiceDiscoveryConfigurationHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if(_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IServiceDiscoveryConfiguration));
					_typeDescriptor.XsdName = "IServiceDiscoveryConfiguration";
					_typeDescriptor.QualifiedName = "ServiceDiscoveryConfiguration";
					_typeDescriptor.Description = @"Service Discovery configuration settings for the middleware transport layer.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field is already set at this point, so this read returns the same
					// instance, and the descriptor lists itself among its realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipServiceDiscoveryHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
