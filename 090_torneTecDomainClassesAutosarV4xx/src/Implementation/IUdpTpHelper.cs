using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class provides metadata about the interface IUdpTp.
	/// </summary>
	public class IUdpTpHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Provides a descriptor that supplies metadata about the interface IUdpTp.
		/// </summary>
		/// <value>The TypeDescriptor for the interface IUdpTp.</value>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field must be set before the realization list is filled, because that
					// list first adds this same descriptor through the property.
					_typeDescriptor = new TypeDescriptor(typeof(IUdpTp));
					_typeDescriptor.XsdName = @"IUdpTp";
					_typeDescriptor.QualifiedName = @"UdpTp";
					_typeDescriptor.Description = @"Content Model for UDP configuration.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";

					// Initialize interface realizations.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// The descriptor lists itself first, then the interfaces it realizes, each
					// obtained from that interface's own helper.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITcpUdpConfigHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ITransportProtocolConfigurationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Initialize properties
					{
						// 'UdpTpPort' [0..1]
						var pd = _typeDescriptor.PropertyDescriptors.AddNew();
						pd.Name = @"UdpTpPort";
						pd.XsdName = @"UDP-TP-PORT";
						pd.QualifiedName = @"UdpTp.udpTpPort";
						pd.Description = @"Udp Port configuration.";
						pd.TypeDescriptors.Add(ITpPortHelper.TypeDescriptor);
						// A lower bound of 0 and an upper bound of 1 make the port optional, with
						// at most one value.
						pd.LowerMultiplicity = 0;
						pd.UpperMultiplicity = 1;
						pd.LifeCycleStatus = @"valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
