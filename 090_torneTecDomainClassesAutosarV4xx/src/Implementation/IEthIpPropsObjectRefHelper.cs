/*
 * Describes, for reflection, the reference interface that points at an EthIpProps element. The
 * first read of TypeDescriptor builds a descriptor that lists itself and three base reference and
 * object descriptors. It also has a single mandatory Dest property whose target type is
 * IEthIpPropsHelper's descriptor. The result is kept in a static field and reused on every later
 * read.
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
    ///     EthIpProps
    /// </summary>
    public class IEthIpPropsObjectRefHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor, afterwards the shared descriptor instance.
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
                    // Assigning before filling the collections lets the self-reference below
                    // return this object instead of recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEthIpPropsObjectRef))
                    {
                          XsdName = "IEthIpPropsObjectRef", 
                          QualifiedName = "EthIpPropsRef", 
                          Description = @"Interface for object reference. Valid target types are:     EthIpProps", 
                          IsInterface = true,
                          LifeCycleStatus = "valid"
                    };
                    // The descriptor lists itself first, followed by the reference,
                    // generic-reference and base object descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IRefHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor );
                    
                    // property dest
                    IPropertyDescriptor property_Dest = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Dest gets a Name, an XsdName and a description, but no QualifiedName is set
                    // for it in this block.
                    property_Dest.Name = "Dest";
                    property_Dest.XsdName = "DEST";
                    property_Dest.Description = @"Attribute DEST.";
                    // Reading IEthIpPropsHelper.TypeDescriptor here builds the target's descriptor
                    // if needed. That getter does not read this helper, so no cycle arises between
                    // the two.
                    property_Dest.TypeDescriptors.Add(IEthIpPropsHelper.TypeDescriptor);
                    // Lower and upper multiplicity of 1 make Dest required and single, so a
                    // reference names exactly one target.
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
