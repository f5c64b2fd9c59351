/*
 * Lazily builds and caches the descriptor for the IRtpTp interface; the type and both of its
 * properties are marked obsolete in their LifeCycleStatus. The getter registers the realized
 * interfaces, then an SSRC property with no attached type descriptor. It then adds a TCP/UDP
 * configuration property that accepts either a TCP or a UDP transport descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IRtpTpHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // LifeCycleStatus is obsolete here, unlike the valid status set by the other
                    // helpers in these files. The properties below repeat it, and their
                    // Descriptions carry the same marker in text.
                    _typeDescriptor = new TypeDescriptor(typeof(IRtpTp))
                    {
                        XsdName = "IRtpTp",
                        QualifiedName = "RtpTp",
                        Description = "RTP over UDP or over TCP as transport protocol.",
                        IsInterface = true,
                        LifeCycleStatus = @"obsolete"
                    };
                    // The field is already set, so this self-read returns the object being built
                    // and adds it to its own list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransportProtocolConfigurationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    var element = _typeDescriptor.PropertyDescriptors.AddNew();
                    element.Name = "Ssrc";
                    element.XsdName = "SSRC";
                    element.QualifiedName = "RtpTp.ssrc";
                    element.Description = "Synchronization source identifier uniquely identifies the source of a stream. The synchronization sources within the same RTP session will be unique. [LifeCycleStatus = OBSOLETE!!!]";
                    // No TypeDescriptors are added for Ssrc. Lower 0 and upper 1 make it optional
                    // and single.
                    element.LowerMultiplicity = 0;
                    element.UpperMultiplicity = 1;
                    element.LifeCycleStatus = @"obsolete";
                    var element1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    element1.Name = "TcpUdpConfig";
                    element1.XsdName = "TCP-UDP-CONFIG";
                    element1.QualifiedName = "RtpTp.tcpUdpConfig";
                    element1.Description = "Tcp or Udp Configuration. [LifeCycleStatus = OBSOLETE!!!]";
                    // Two Add calls give the property two allowed types, but with upper
                    // multiplicity 1 it still holds only one value, either TCP or UDP.
                    element1.TypeDescriptors.Add(ITcpTpHelper.TypeDescriptor);
                    element1.TypeDescriptors.Add(IUdpTpHelper.TypeDescriptor);
                    element1.LowerMultiplicity = 0;
                    element1.UpperMultiplicity = 1;
                    element1.LifeCycleStatus = @"obsolete";
                }
                return _typeDescriptor;
            }
        }
    }
}
