/*
 * Builds and caches the descriptor for IFlexrayPhysicalChannelObjectRef, a reference whose target
 * is a FlexRay physical channel. It follows the cluster reference helper step for step: a self
 * entry, the generic reference bases, and one required Dest property typed by the channel
 * descriptor.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
    
    
    /// <summary>
    /// Helper class for IFlexrayPhysicalChannelObjectRef.
    /// </summary>
    public class IFlexrayPhysicalChannelObjectRefHelper
    {
        
        /// <summary>
        /// Holds the cached reference descriptor. It is null until the first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Static TypeDescriptor for IFlexrayPhysicalChannelObjectRef.
        /// </summary>
        /// <value>TypeDescriptor for IFlexrayPhysicalChannelObjectRef.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {

                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFlexrayPhysicalChannelObjectRef));
                    _typeDescriptor.XsdName = "IFlexrayPhysicalChannelObjectRef";
                    _typeDescriptor.QualifiedName = "FlexrayPhysicalChannelRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     FlexrayPhysicalChannel";
                    _typeDescriptor.IsInterface = ((bool?)(true));
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This self entry resolves to the object stored on the line above, not to a
                    // new build.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFlexrayPhysicalChannelObjectRefHelper.TypeDescriptor);

                        // IAutosarObjectRef, IRef and IAutosarObject complete the four realized
                        // interfaces, the same set as the cluster reference.
                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);

                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);

                        _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    IPropertyDescriptor tdp;
                    tdp = _typeDescriptor.PropertyDescriptors.AddNew();
                    tdp.Name = "Dest";
                    tdp.XsdName = "DEST";
                    tdp.Description = "Attribute DEST.";
                    // The target type comes from the physical channel helper, so reading this
                    // descriptor first also builds the channel descriptor.
                    tdp.TypeDescriptors.Add(IFlexrayPhysicalChannelHelper.TypeDescriptor);
                    // Lower and upper bounds of 1 make Dest mandatory and single.
                    tdp.LowerMultiplicity = ((int?)(1));
                    tdp.UpperMultiplicity = ((int?)(1));
                    tdp.LifeCycleStatus = "valid";

                }
                // Returns the shared cached instance.
                return _typeDescriptor;
            }
        }
    }
}
