/*
 * Builds and caches the descriptor for IPersistencyDeploymentElementObjectRef, a reference
 * interface with a single Dest property. Dest may point at either a PersistencyFile or a
 * PersistencyKeyValuePair descriptor. The realized-interface list starts with this descriptor
 * itself, followed by the object-reference, reference and base object descriptors, each read from
 * its own helper.
 */
using System;
using System.ComponentModel;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    ///<summary cref="IPersistencyDeploymentElementObjectRef">
    /// Interface for object reference. Valid target types are:     PersistencyFile     PersistencyKeyValuePair
    ///</summary>
    public class IPersistencyDeploymentElementObjectRefHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor, then reused for every later read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        ///<summary>
        /// Static "Lazy initialized" Property TypeDescriptor 
        ///</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned first so that the self-reference a few steps later returns this
                    // instance, rather than entering the getter's construction block a second
                    // time.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPersistencyDeploymentElementObjectRef));
                    _typeDescriptor.XsdName = "IPersistencyDeploymentElementObjectRef";
                    _typeDescriptor.QualifiedName = "PersistencyDeploymentElementRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     PersistencyFile     PersistencyKeyValuePair";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyDeploymentElementObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Dest gets a name, an XSD tag, a description, its target types and a
                    // multiplicity. No QualifiedName is set for it here, unlike the type itself.
                    IPropertyDescriptor propertyDescriptorDest = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorDest.Name = "Dest";
                    propertyDescriptorDest.XsdName = "DEST";
                    propertyDescriptorDest.Description = "Attribute DEST.";
                    // Both target descriptors are added, so Dest accepts either kind of element.
                    // Reading them may start those helpers' own one-time construction.
                    propertyDescriptorDest.TypeDescriptors.Add(IPersistencyFileHelper.TypeDescriptor);
                    propertyDescriptorDest.TypeDescriptors.Add(IPersistencyKeyValuePairHelper.TypeDescriptor);
                    // A lower and upper multiplicity of 1 make Dest mandatory and single-valued,
                    // so a reference described by this type always has exactly one target.
                    propertyDescriptorDest.LowerMultiplicity = 1;
                    propertyDescriptorDest.UpperMultiplicity = 1;
                    propertyDescriptorDest.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
