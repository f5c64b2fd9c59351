/*
 * Lazily builds and caches the runtime descriptor of the IEthTcpIpProps interface, the TCP/IP
 * stack settings element, for reflection over the meta-model. The first read of TypeDescriptor
 * creates and stores the descriptor, then lists the descriptor itself and eleven inherited
 * interface descriptors. It finishes by adding two optional properties typed by the TCP and UDP
 * property helpers. Later reads return the stored instance unchanged.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections.Generic;
using System.ComponentModel;

#nullable enable
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// begin restrict to CP
    /// This meta-class is used to configure the EcuInstance specific TcpIp Stack attributes.
    /// end restrict to CP
    /// begin restrict to AP
    /// This meta-class is used to configure the Machine specific TcpIp Stack attributes.
    /// end restrict to AP
    /// </summary>
    public class IEthTcpIpPropsHelper
    {
        /// <summary>
        /// Descriptor cache. It is null until the first read and then holds the one instance that
        /// is returned from then on.
        /// </summary>
        private static ITypeDescriptor? _typeDescriptor;
        
      
        /// <summary>
        /// Provides reflection capabilities on this meta-model element based on backend technology.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor 
        { 
        	get 
        	{
        	    // Only a read finding the cache empty builds the descriptor. Any read after the
        	    // assignment below, including reads made during the build, gets the stored object.
        	    if  (_typeDescriptor == null)
        	    {
                    // Stored in the field before the self-reference below, so that reading
                    // TypeDescriptor there returns this object instead of recursing. Description
                    // holds both the CP and AP wording of the summary.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEthTcpIpProps))
                    {
                          XsdName = "IEthTcpIpProps", 
                          QualifiedName = "EthTcpIpProps", 
                          Description = @"begin restrict to CP This meta-class is used to configure the EcuInstance specific TcpIp Stack attributes. end restrict to CP begin restrict to AP This meta-class is used to configure the Machine specific TcpIp Stack attributes. end restrict to AP", 
                          IsInterface = true,
                          LifeCycleStatus = "valid"
                    };
                    // Reading the property yields the instance just created, so the descriptor
                    // lists itself as its first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
                    // Base descriptors follow in a fixed order. Each is fetched through its own
                    // getter, which builds it on first use, so this step may construct other
                    // helpers' descriptors.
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
                    
                    // property tcpProps
                    IPropertyDescriptor property_TcpProps = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The property entry follows the usual naming pattern, with QualifiedName
                    // EthTcpIpProps.tcpProps joining the type name and the camel-case attribute.
                    property_TcpProps.Name = "TcpProps";
                    property_TcpProps.XsdName = "TCP-PROPS";
                    property_TcpProps.QualifiedName = "EthTcpIpProps.tcpProps";
                    property_TcpProps.Description = @"TCP configuration properties";
                    // The value type is ITcpPropsHelper's descriptor, which is built on demand by
                    // this read.
                    property_TcpProps.TypeDescriptors.Add(ITcpPropsHelper.TypeDescriptor);
                    // TCP and UDP settings are each 0..1, so either may be left out, with at most
                    // one of each.
                    property_TcpProps.LowerMultiplicity = 0;
                    property_TcpProps.UpperMultiplicity = 1;
                    property_TcpProps.LifeCycleStatus = "valid";
                    
                    // property udpProps
                    IPropertyDescriptor property_UdpProps = _typeDescriptor.PropertyDescriptors.AddNew();
                    property_UdpProps.Name = "UdpProps";
                    property_UdpProps.XsdName = "UDP-PROPS";
                    property_UdpProps.QualifiedName = "EthTcpIpProps.udpProps";
                    property_UdpProps.Description = @"UDP configuration properties";
                    // The UDP property takes its value type from IUdpPropsHelper in the same way.
                    property_UdpProps.TypeDescriptors.Add(IUdpPropsHelper.TypeDescriptor);
                    property_UdpProps.LowerMultiplicity = 0;
                    property_UdpProps.UpperMultiplicity = 1;
                    property_UdpProps.LifeCycleStatus = "valid";
        	    }
        	    // Returns the cached descriptor, which is the same object on each call once it has
        	    // been built.
        	    return _typeDescriptor;
            }
        }
    }
}
