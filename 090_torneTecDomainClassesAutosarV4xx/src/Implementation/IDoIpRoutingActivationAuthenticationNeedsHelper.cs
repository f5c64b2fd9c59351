/*
 * Lazily builds and caches the descriptor for the DoIP routing-activation authentication service
 * needs. It realizes the same eight-entry chain of service-needs, identifiable, referrable and
 * object interfaces as the power-mode needs descriptor. It adds three optional properties: request
 * and response data lengths in bytes, and the routing activation type. The first read forces every
 * interface descriptor in that chain to be built if it has not been already.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDoIpRoutingActivationAuthenticationNeedsHelper
    {
        /// <summary>
        /// Holds the single shared descriptor once built and stays null until the getter's first
        /// run.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
    
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Must be assigned before the realized-interface list is filled, because the
                    // first entry reads this same property and would otherwise find null and start
                    // building again without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IDoIpRoutingActivationAuthenticationNeeds));
                    _typeDescriptor.XsdName = "IDoIpRoutingActivationAuthenticationNeeds";
                    _typeDescriptor.QualifiedName = "DoIpRoutingActivationAuthenticationNeeds";
                    _typeDescriptor.Description = "DoIPRoutingActivationAuthenticationNeeds indicates that the software-component owning this ServiceNeeds will have an authentication required for a DoIP routing activation service (0x0005) according to ISO 13400-2:2012.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-entry is followed by seven inherited interface descriptors, in the
                    // same order as the power-mode needs helper, entry for entry.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpRoutingActivationAuthenticationNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Properties are added alphabetically: DataLengthRequest, DataLengthResponse,
                    // RoutingActivationType. None carries a target type descriptor.
                    var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "DataLengthRequest";
                    propertyDescriptor.XsdName = "DATA-LENGTH-REQUEST";
                    propertyDescriptor.QualifiedName = "DoIpRoutingActivationAuthenticationNeeds.dataLengthRequest";
                    propertyDescriptor.Description = "Describes the length in byte of the additional information for RA authentication that is needed by the software entity. If the software entity is a software-component the attribute does not need to exist as the information is available via the length of the uint8 Array type. Otherwise (i.e the software entity is a Complex Driver) this attribute needs to be filled out if additional information is needed.";
                    // Optional by its bounds. The description ties its presence to whether the
                    // owning entity is a software-component, a rule this descriptor records only
                    // as text and does not check.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    
                    var propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "DataLengthResponse";
                    propertyDescriptor1.XsdName = "DATA-LENGTH-RESPONSE";
                    propertyDescriptor1.QualifiedName = "DoIpRoutingActivationAuthenticationNeeds.dataLengthResponse";
                    propertyDescriptor1.Description = "Describes the length in byte of the additional information for RA authentication that is provided by the software entity. If the software entity is a software-component the attribute does not need to exist as the information is available via the length of the uint8 Array type. Otherwise (i.e the software entity is a Complex Driver) this attribute needs to be filled in if additional information is provided.";
                    // Has the same 0..1 bounds as the request length, set independently, so either
                    // length may be present without the other.
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";
                    
                    var propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "RoutingActivationType";
                    propertyDescriptor2.XsdName = "ROUTING-ACTIVATION-TYPE";
                    propertyDescriptor2.QualifiedName = "DoIpRoutingActivationAuthenticationNeeds.routingActivationType";
                    // The description allows values beyond the two named ones as a token built
                    // from a prefix and a hex value; this descriptor neither parses nor validates
                    // that token.
                    propertyDescriptor2.Description = "Describes the ISO 13400-2:2012 \"routing activation request activation type\" which is received via DoIP service 0x0005. 0x00 is DEFAULT, 0x01 is WWH-OBD. If neither of the specified values (0x00 or 0x01) is needed the token shall contain RA_ + hex value representation of the integer value shall be used (i.e: RA_0xE1).";
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "valid";
                }
                // Every later read returns this same instance.
                return _typeDescriptor;
            }
        }
    }
}
