/*
 * Describes, for reflection, the reference interface whose target is an EthTcpIpIcmpProps element.
 * The first read of TypeDescriptor builds the descriptor, registers it with itself and three base
 * descriptors, and gives it one required Dest property typed by IEthTcpIpIcmpPropsHelper's
 * descriptor. A static field keeps the result for all later reads.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.ComponentModel;

#nullable enable
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Interface for object reference.
    ///
    /// Valid target types are:
    ///
    /// 
    ///     EthTcpIpIcmpProps
    /// </summary>
    public class IEthTcpIpIcmpPropsObjectRefHelper
    {
        /// <summary>
        /// Null before the first read of TypeDescriptor and holding the shared instance afterwards.
        /// </summary>
        private static ITypeDescriptor? _typeDescriptor;
        
      
        /// <summary>
        /// Provides reflection capabilities on this meta-model element based on backend technology.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor 
        { 
        	get 
        	{
        	    if  (_typeDescriptor == null)
        	    {
                    // Assigned first so that the self-reference below returns this object rather
                    // than re-entering the build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEthTcpIpIcmpPropsObjectRef))
                    {
                          XsdName = "IEthTcpIpIcmpPropsObjectRef", 
                          QualifiedName = "EthTcpIpIcmpPropsRef", 
                          Description = @"Interface for object reference. Valid target types are:     EthTcpIpIcmpProps", 
                          IsInterface = true,
                          LifeCycleStatus = "valid"
                    };
                    // The self entry comes first, then the object-reference, reference and base
                    // object descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IRefHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
                    
                    // property dest
                    IPropertyDescriptor property_Dest = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Only Name, XsdName and a description are set for Dest. No QualifiedName is
                    // assigned in this block.
                    property_Dest.Name = "Dest";
                    property_Dest.XsdName = "DEST";
                    property_Dest.Description = @"Attribute DEST.";
                    // This may trigger building the ICMP props descriptor. That getter never reads
                    // this reference helper, so the two do not form a cycle.
                    property_Dest.TypeDescriptors.Add(IEthTcpIpIcmpPropsHelper.TypeDescriptor);
                    // A 1..1 range makes Dest mandatory, so each reference points at exactly one
                    // ICMP props element.
                    property_Dest.LowerMultiplicity = 1;
                    property_Dest.UpperMultiplicity = 1;
                    property_Dest.LifeCycleStatus = "valid";
        	    }
        	    // Returns the cached descriptor.
        	    return _typeDescriptor;
            }
        }
    }
}
