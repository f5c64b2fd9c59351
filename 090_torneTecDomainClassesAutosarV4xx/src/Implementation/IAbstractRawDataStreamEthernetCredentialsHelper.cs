/*
 * Lazily builds and caches the descriptor for the abstract raw-data-stream Ethernet credentials
 * interface. It realizes itself plus two more interfaces and defines three optional scalar
 * properties for an IPv4 address, an IPv6 address and a UDP port. The field is assigned before it
 * is filled, so the self-reference in the realized list returns the object under construction.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IAbstractRawDataStreamEthernetCredentialsHelper
	{	
        #region Fields

        private static ITypeDescriptor _typeDescriptor;

        #endregion

        #region Properties

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {				
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IAbstractRawDataStreamEthernetCredentials));

					_typeDescriptor.XsdName = @"IAbstractRawDataStreamEthernetCredentials";
					_typeDescriptor.QualifiedName = @"AbstractRawDataStreamEthernetCredentials";
					_typeDescriptor.Description = @"This meta-class serves as an abstract base class for the configuration of network credentials.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					#region RealizedInterfaceDescriptors

					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);					
					#endregion

					#region PropertyDescriptors

						// None of the three properties adds entries to its TypeDescriptors list,
						// unlike the reference and collection properties in the other helpers.
						var pd = _typeDescriptor.PropertyDescriptors.AddNew();
						pd.Name = @"IpV4Address";
						pd.XsdName = @"IP-V-4-ADDRESS";
						pd.QualifiedName = @"AbstractRawDataStreamEthernetCredentials.ipV4Address";
						pd.Description = @"This attribute describes the IP V4 address of the remote server.";
						// Multiplicity 0..1: the value may be absent or present once. The same
						// bounds apply to the two properties that follow.
						pd.LowerMultiplicity = 0;
						pd.UpperMultiplicity = 1;
						pd.LifeCycleStatus = @"valid";
						// Each property gets its own local, pd, pd2 and pd3, because all three are
						// declared in the same block.
						var pd2 = _typeDescriptor.PropertyDescriptors.AddNew();
						pd2.Name = @"IpV6Address";
						pd2.XsdName = @"IP-V-6-ADDRESS";
						pd2.QualifiedName = @"AbstractRawDataStreamEthernetCredentials.ipV6Address";
						pd2.Description = @"This attribute describes the IP V6 address of the remote server.";
						pd2.LowerMultiplicity = 0;
						pd2.UpperMultiplicity = 1;
						pd2.LifeCycleStatus = @"valid";
						var pd3 = _typeDescriptor.PropertyDescriptors.AddNew();
						pd3.Name = @"UdpPort";
						pd3.XsdName = @"UDP-PORT";
						pd3.QualifiedName = @"AbstractRawDataStreamEthernetCredentials.udpPort";
						pd3.Description = @"This attribute represents the configuration of a UDP port number.";
						pd3.LowerMultiplicity = 0;
						pd3.UpperMultiplicity = 1;
						pd3.LifeCycleStatus = @"valid";
					#endregion
				}
                
				return _typeDescriptor;
            }
        }
        #endregion

	}
}
