/*
 * Builds and caches, on first read, the descriptor for IFlexrayPhysicalChannel. It uses the same
 * order as the other helpers: store the new descriptor, list itself and seven bases starting at
 * IPhysicalChannel as realized interfaces, then add properties. It adds a single optional
 * ChannelName property.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
    
    
    /// <summary>
    /// Helper class for IFlexrayPhysicalChannel.
    /// </summary>
    public class IFlexrayPhysicalChannelHelper
    {
        
        /// <summary>
        /// Holds the cached channel descriptor. It is null until the first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Static TypeDescriptor for IFlexrayPhysicalChannel.
        /// </summary>
        /// <value>TypeDescriptor for IFlexrayPhysicalChannel.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {

                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFlexrayPhysicalChannel));
                    _typeDescriptor.XsdName = "IFlexrayPhysicalChannel";
                    _typeDescriptor.QualifiedName = "FlexrayPhysicalChannel";
                    _typeDescriptor.Description = "FlexRay specific attributes to the physicalChannel";
                    _typeDescriptor.IsInterface = ((bool?)(true));
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayPhysicalChannelHelper.TypeDescriptor);

                        // Reading IPhysicalChannelHelper.TypeDescriptor builds that base
                        // descriptor on first use. The entries that follow are the same chain of
                        // identifiable and referrable bases used by the cluster and node helpers.
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor);

                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);

                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);

                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);

                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);

                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    IPropertyDescriptor tdp;
                    tdp = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The description limits the value to Channel A or Channel B, but that limit
                    // exists only in the text. The descriptor holds no list of allowed values.
                    tdp.Name = "ChannelName";
                    tdp.XsdName = "CHANNEL-NAME";
                    tdp.QualifiedName = "FlexrayPhysicalChannel.channelName";
                    tdp.Description = "Name of the channel (Channel A or Channel B).";
                    // Bounds of 0 and 1 make the channel name optional with at most one value.
                    tdp.LowerMultiplicity = ((int?)(0));
                    tdp.UpperMultiplicity = ((int?)(1));
                    tdp.LifeCycleStatus = "valid";

                }
                // Returns the shared cached instance.
                return _typeDescriptor;
            }
        }
    }
}
