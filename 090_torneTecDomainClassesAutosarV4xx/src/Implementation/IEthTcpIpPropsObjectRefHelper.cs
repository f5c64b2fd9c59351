/*
 * Describes, for reflection, the reference interface that targets an EthTcpIpProps element. The
 * first read of TypeDescriptor builds a descriptor that realizes itself and three base descriptors
 * and has one required Dest property typed by IEthTcpIpPropsHelper's descriptor. The built
 * descriptor is cached in a static field and returned on every later read.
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
    ///     EthTcpIpProps
    /// </summary>
    public class IEthTcpIpPropsObjectRefHelper
    {
        /// <summary>
        /// Remains null until TypeDescriptor is first read, then holds the shared instance.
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
                    // Assigned before any collection is filled, so the self-reference below
                    // returns this object rather than starting another build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEthTcpIpPropsObjectRef))
                    {
                          XsdName = "IEthTcpIpPropsObjectRef", 
                          QualifiedName = "EthTcpIpPropsRef", 
                          Description = @"Interface for object reference. Valid target types are:     EthTcpIpProps", 
                          IsInterface = true,
                          LifeCycleStatus = "valid"
                    };
                    // The descriptor lists itself first, followed by the object-reference,
                    // reference and base object descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IRefHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
                    
                    // property dest
                    IPropertyDescriptor property_Dest = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Dest carries a Name, an XsdName and a description, but this block sets no
                    // QualifiedName.
                    property_Dest.Name = "Dest";
                    property_Dest.XsdName = "DEST";
                    property_Dest.Description = @"Attribute DEST.";
                    // Reading IEthTcpIpPropsHelper.TypeDescriptor here may build the target's
                    // descriptor. That getter does not read this helper back, so building stops
                    // there.
                    property_Dest.TypeDescriptors.Add(IEthTcpIpPropsHelper.TypeDescriptor);
                    // The 1..1 range makes Dest required and single, so a reference names exactly
                    // one TCP/IP props element.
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
