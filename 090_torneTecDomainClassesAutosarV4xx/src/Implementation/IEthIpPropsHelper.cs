/*
 * Lazily builds and caches the runtime descriptor of the IEthIpProps interface for reflection over
 * this meta-model element. The first read of TypeDescriptor creates the descriptor, stores it and
 * registers the descriptor itself plus eleven inherited interface descriptors. It then adds two
 * optional properties whose value types come from the IPv4 and IPv6 property helpers. Later reads
 * return the stored instance unchanged.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.ComponentModel;

#nullable enable
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// begin restrict to CP
    /// This meta-class is used to configure the EcuInstance specific IP attributes.
    /// end restrict to CP
    /// begin restrict to AP
    /// This meta-class is used to configure the Machine specific IP attributes.
    /// end restrict to AP
    /// </summary>
    public class IEthIpPropsHelper
    {
        /// <summary>
        /// Holds the one descriptor instance for IEthIpProps once it has been built. It is null
        /// only before the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor? _typeDescriptor;
        
      
        /// <summary>
        /// Provides reflection capabilities on this meta-model element based on backend technology.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor 
        { 
        	get 
        	{
        	    // A null field means no read has happened yet. Every read after the first skips
        	    // this block and returns the cached object.
        	    if  (_typeDescriptor == null)
        	    {
                    // The field is assigned before anything reads TypeDescriptor again, so the
                    // self-reference two statements below returns this object rather than starting
                    // a second build. Description flattens the class summary, including its CP and
                    // AP restriction markers, into one line.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEthIpProps))
                    {
                          XsdName = "IEthIpProps", 
                          QualifiedName = "EthIpProps", 
                          Description = @"begin restrict to CP This meta-class is used to configure the EcuInstance specific IP attributes. end restrict to CP begin restrict to AP This meta-class is used to configure the Machine specific IP attributes. end restrict to AP", 
                          IsInterface = true,
                          LifeCycleStatus = "valid"
                    };
                    // Reading the property here returns the instance just stored, so the
                    // descriptor names itself first among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
                    // The base descriptors are added in this fixed order, from the uploadable
                    // design element down to IAutosarObjectHelper and IHasVariationPointHelper.
                    // Each of those getters builds its descriptor on first use, so these lines can
                    // trigger construction of other helpers' descriptors.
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
                    
                    // property ipv4Props
                    IPropertyDescriptor property_Ipv4Props = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The property entry is created by AddNew and then named. Its QualifiedName
                    // pairs the meta-model type with the camel-case attribute, as in
                    // EthIpProps.ipv4Props.
                    property_Ipv4Props.Name = "Ipv4Props";
                    property_Ipv4Props.XsdName = "IPV-4-PROPS";
                    property_Ipv4Props.QualifiedName = "EthIpProps.ipv4Props";
                    property_Ipv4Props.Description = @"Configuration options for IPv4.";
                    // Ties the property's value type to the IIpv4PropsHelper descriptor and builds
                    // that descriptor now if no earlier read did.
                    property_Ipv4Props.TypeDescriptors.Add(IIpv4PropsHelper.TypeDescriptor);
                    property_Ipv4Props.LowerMultiplicity = 0;
                    // Both properties are 0..1, so an element may leave out either IP
                    // configuration but never carries more than one of each.
                    property_Ipv4Props.UpperMultiplicity = 1;
                    property_Ipv4Props.LifeCycleStatus = "valid";
                    
                    // property ipv6Props
                    IPropertyDescriptor property_Ipv6Props = _typeDescriptor.PropertyDescriptors.AddNew();
                    property_Ipv6Props.Name = "Ipv6Props";
                    property_Ipv6Props.XsdName = "IPV-6-PROPS";
                    property_Ipv6Props.QualifiedName = "EthIpProps.ipv6Props";
                    property_Ipv6Props.Description = @"Configuration options for IPv6.";
                    // The IPv6 counterpart takes its value type from IIpv6PropsHelper, which is
                    // built on demand in the same way.
                    property_Ipv6Props.TypeDescriptors.Add(IIpv6PropsHelper.TypeDescriptor);
                    property_Ipv6Props.LowerMultiplicity = 0;
                    property_Ipv6Props.UpperMultiplicity = 1;
                    property_Ipv6Props.LifeCycleStatus = "valid";
        	    }
        	    // Returns the cached descriptor, which is the same object on every call once it
        	    // has been built.
        	    return _typeDescriptor;
            }
        }
    }
}
