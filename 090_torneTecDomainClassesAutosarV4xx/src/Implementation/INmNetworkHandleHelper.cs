/*
 * Builds and caches the descriptor for INmNetworkHandle, which groups references to partial
 * networks and VLANs. The first read of TypeDescriptor creates and stores the descriptor, names
 * it, and links four realized interface descriptors starting with its own. It then adds two
 * unbounded reference lists, and later reads return the same object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// <p>Group of partialNetworks and/or VLANs that can be controlled
    /// collectively.</p>
    /// </summary>
    public  class INmNetworkHandleHelper
    {
        /// <summary>
        /// Shared cache for all callers; it stays null until the getter's first run.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
      
        /// <summary>
        /// Gets the TypeDescriptor instance describing the AUTOSAR type <see cref="INmNetworkHandle">INmNetworkHandle</see>.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Stored first, so that the self-reference at the head of the realized list,
                    // and any nested read that reaches back here, gets this same instance.
                    _typeDescriptor = new TypeDescriptor(typeof(INmNetworkHandle));
                    _typeDescriptor.XsdName = "INmNetworkHandle";
                    _typeDescriptor.QualifiedName = "NmNetworkHandle";
                    _typeDescriptor.Description = "Group of partialNetworks and/or VLANs that can be controlled collectively.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INmNetworkHandleHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    #region TypeDescriptor.PropertyDescriptors for 'INmNetworkHandle'
                    {
                        // PartialNetworkRefs allows zero to int.MaxValue entries, each typed by
                        // the IPncMappingIdentObjectRef descriptor.
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "PartialNetworkRefs";
                        pd.XsdName = "PARTIAL-NETWORK-REFS";
                        pd.QualifiedName = "NmNetworkHandle.partialNetwork";
                        pd.Description = "Reference to a Partial Network that is included in the NmNetworkHandle.";
                        pd.TypeDescriptors.Add(IPncMappingIdentObjectRefHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = int.MaxValue;
                        // Of the two properties, only this one is marked splitable; its split key
                        // "partialNetwork" matches the last segment of its QualifiedName.
                        pd.IsSplitable = true;
                        pd.Splitkey = "partialNetwork";
                        pd.LifeCycleStatus = "valid";
                    }
                    {
                        // VlanRefs has the same 0 to int.MaxValue range but no split settings, and
                        // its entries are typed by the IEthernetCommunicationConnectorObjectRef
                        // descriptor.
                        IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
                        pd.Name = "VlanRefs";
                        pd.XsdName = "VLAN-REFS";
                        pd.QualifiedName = "NmNetworkHandle.vlan";
                        pd.Description = "Reference to a VLAN that is included in the NmNetworkHandle.";
                        pd.TypeDescriptors.Add(IEthernetCommunicationConnectorObjectRefHelper.TypeDescriptor);
                        pd.LowerMultiplicity = 0;
                        pd.UpperMultiplicity = int.MaxValue;
                        pd.LifeCycleStatus = "valid";
                    }
                    #endregion TypeDescriptor.PropertyDescriptors for 'INmNetworkHandle'
                }
                // Every read after the first skips the block above and returns the stored
                // descriptor.
                return _typeDescriptor;
            }
        }
        
    } // End Class INmNetworkHandleHelper

} // Namespace
