/*
 * Lazily builds and caches the runtime descriptor of the IEthTcpIpIcmpProps interface, the ICMP
 * settings element, for reflection over the meta-model. On the first read of TypeDescriptor it
 * creates the descriptor and stores it. It then lists the descriptor itself and eleven inherited
 * interface descriptors, and adds two optional properties typed by the ICMPv4 and ICMPv6 property
 * helpers. Every later read returns the stored instance without rebuilding it.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.ComponentModel;

#nullable enable
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// begin restrict to CP
    /// This meta-class is used to configure the EcuInstance specific ICMP (Internet Control Message Protocol) attributes
    /// end restrict to CP
    /// begin restrict to AP
    /// This meta-class is used to configure the Machine specific ICMP (Internet Control Message Protocol) attributes
    /// end restrict to AP
    /// </summary>
    public class IEthTcpIpIcmpPropsHelper
    {
        /// <summary>
        /// Holds the single descriptor instance after the first read. It stays null until then.
        /// </summary>
        private static ITypeDescriptor? _typeDescriptor;
        
      
        /// <summary>
        /// Provides reflection capabilities on this meta-model element based on backend technology.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor 
        { 
        	get 
        	{
        	    // Entered only while the cache is empty, and the cache is set as the block's first
        	    // step. A read occurring during the remaining steps therefore returns the partly
        	    // filled object rather than building a second one.
        	    if  (_typeDescriptor == null)
        	    {
                    // Stores the new descriptor before filling it, which is what allows the
                    // self-reference two statements below to terminate. The description joins the
                    // CP and AP variants of the summary into one line.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEthTcpIpIcmpProps))
                    {
                          XsdName = "IEthTcpIpIcmpProps", 
                          QualifiedName = "EthTcpIpIcmpProps", 
                          Description = @"begin restrict to CP This meta-class is used to configure the EcuInstance specific ICMP (Internet Control Message Protocol) attributes end restrict to CP begin restrict to AP This meta-class is used to configure the Machine specific ICMP (Internet Control Message Protocol) attributes end restrict to AP", 
                          IsInterface = true,
                          LifeCycleStatus = "valid"
                    };
                    // Returns the object just created, so the descriptor appears first in its own
                    // list of realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
                    // The eleven base descriptors follow in a fixed order, ending with
                    // IAutosarObjectHelper and IHasVariationPointHelper. Each getter builds its
                    // descriptor on first use, so the first read of this helper can cascade into
                    // building several others.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IUploadableDesignElementHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IUploadablePackageElementHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( GalroDorElementHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IPackageableElementHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( ICollectableElementHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );
                    
                    // property icmpV4Props
                    IPropertyDescriptor property_IcmpV4Props = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Like the other property blocks, this one has a PascalCase name, a hyphenated
                    // upper-case XsdName, and a QualifiedName of the form type.attribute, here
                    // EthTcpIpIcmpProps.icmpV4Props.
                    property_IcmpV4Props.Name = "IcmpV4Props";
                    property_IcmpV4Props.XsdName = "ICMP-V-4-PROPS";
                    property_IcmpV4Props.QualifiedName = "EthTcpIpIcmpProps.icmpV4Props";
                    property_IcmpV4Props.Description = @"ICMPv4 configuration properties";
                    // The value type comes from ITcpIpIcmpv4PropsHelper's descriptor, which is
                    // built here if nothing has read it yet.
                    property_IcmpV4Props.TypeDescriptors.Add(ITcpIpIcmpv4PropsHelper.TypeDescriptor);
                    // Both ICMP properties are 0..1, so either may be absent but each holds at
                    // most one value.
                    property_IcmpV4Props.LowerMultiplicity = 0;
                    property_IcmpV4Props.UpperMultiplicity = 1;
                    property_IcmpV4Props.LifeCycleStatus = "valid";
                    
                    // property icmpV6Props
                    IPropertyDescriptor property_IcmpV6Props = _typeDescriptor.PropertyDescriptors.AddNew();
                    property_IcmpV6Props.Name = "IcmpV6Props";
                    property_IcmpV6Props.XsdName = "ICMP-V-6-PROPS";
                    property_IcmpV6Props.QualifiedName = "EthTcpIpIcmpProps.icmpV6Props";
                    property_IcmpV6Props.Description = @"ICMPv6 configuration properties";
                    // The ICMPv6 property mirrors the ICMPv4 one and takes its value type from
                    // ITcpIpIcmpv6PropsHelper.
                    property_IcmpV6Props.TypeDescriptors.Add(ITcpIpIcmpv6PropsHelper.TypeDescriptor);
                    property_IcmpV6Props.LowerMultiplicity = 0;
                    property_IcmpV6Props.UpperMultiplicity = 1;
                    property_IcmpV6Props.LifeCycleStatus = "valid";
        	    }
        	    // Returns the cached descriptor, which is identical on every call after the first.
        	    return _typeDescriptor;
            }
        }
    }
}
