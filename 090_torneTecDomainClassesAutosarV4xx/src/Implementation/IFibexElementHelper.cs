/*
 * Builds the metadata descriptor for the IFibexElement interface on first request, caches it in a
 * static field and returns it on every read. The descriptor holds names, a description, a
 * lifecycle status and a realized-interface list taken from other helpers. It defines no property
 * descriptors of its own. Other descriptors can point at FIBEX elements through reference types
 * such as the one IFibexElementObjectRefHelper describes.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    
    /// <summary>
    /// Has no instance state; callers use only the static TypeDescriptor property.
    /// </summary>
    public class IFibexElementHelper
    {
        
        /// <summary>
        /// Null until the first read; from then on it holds the descriptor that every read returns.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Builds the descriptor on the first read and returns the cached one afterwards.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Assigned before any other helper's getter is read, so a call that comes back
                    // into this getter during the build returns this instance instead of starting
                    // again.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFibexElement));
                    _typeDescriptor.XsdName = "IFibexElement";
                    // The qualified name is the XSD name without its leading I.
                    _typeDescriptor.QualifiedName = "FibexElement";
                    _typeDescriptor.Description = "CYREVIK FIBEX elements specifying Communication and Topology.";
                    _typeDescriptor.IsInterface = new Nullable<bool>(true);
                    // The realized list starts with this descriptor itself, then
                    // IPackageableElement and ICollectableElement. It continues through
                    // Identifiable, MultilanguageReferrable, Referrable and AutosarObject, and
                    // ends with IHasVariationPoint.
                    _typeDescriptor.LifeCycleStatus = "valid";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IPackageableElementHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(ICollectableElementHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IIdentifiableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IReferrableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IHasVariationPointHelper.TypeDescriptor);
                }
                // Returns the cached descriptor; only the first read runs the build.
                return _typeDescriptor;
            }
        }
    }
}
