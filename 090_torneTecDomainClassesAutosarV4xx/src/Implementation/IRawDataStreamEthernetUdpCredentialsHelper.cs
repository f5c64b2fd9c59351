/*
 * Builds, on first read, the cached descriptor for UDP-only raw data stream network credentials.
 * It realizes the same four interfaces as the TCP and UDP credentials descriptor but declares no
 * property descriptors, so it adds nothing beyond those interfaces.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IRawDataStreamEthernetUdpCredentialsHelper
    {
		private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
             	if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IRawDataStreamEthernetUdpCredentials));
						_typeDescriptor.XsdName = "IRawDataStreamEthernetUdpCredentials";
						_typeDescriptor.QualifiedName = "RawDataStreamEthernetUdpCredentials";
						_typeDescriptor.Description = "This-meta-class represents the ability to create a configuration of network credentials for a raw data stream connection over UDP.";
						_typeDescriptor.IsInterface = true;
						_typeDescriptor.LifeCycleStatus = "valid";
						// As in the other getters, this read of TypeDescriptor returns the
						// instance just assigned, so the type lists itself first without
						// recursing.
						_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractRawDataStreamEthernetCredentialsHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				}
                return _typeDescriptor;
            }
        }
    }
}
