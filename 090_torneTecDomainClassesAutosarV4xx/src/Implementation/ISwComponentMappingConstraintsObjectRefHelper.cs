/*
 * Builds and then caches the descriptor for ISwComponentMappingConstraintsObjectRef, a reference
 * whose single required Dest property points at a SwComponentMappingConstraints element. Besides
 * itself, it lists the object-reference, reference and object descriptors as realized interfaces.
 * Its Dest property is typed by ISwComponentMappingConstraintsHelper's descriptor, so the first
 * read here also builds that descriptor and everything it pulls in.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using M1 = global::torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using M2 = global::torneTec.DomainClasses.Autosar.V4xx.Implementation;
    using Autosar = global::torneTec.DomainClasses.Autosar;
    using System;
    using System.Xml.Serialization;
    using Foundation = global::torneTec.DomainClasses.Autosar.Foundation;

    public class ISwComponentMappingConstraintsObjectRefHelper
    {
        #region TypeDescriptor Support
    
        private static Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor for the associated type.
        /// </summary>
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get 
            {
                if ((_typeDescriptor == null))
                {
                    // Set before being filled, so the self-entry in the interface list below
                    // receives this instance rather than re-entering the block.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ISwComponentMappingConstraintsObjectRef));
                    _typeDescriptor.XsdName = @"ISwComponentMappingConstraintsObjectRef";
                    // The XSD name keeps the full interface name
                    // ISwComponentMappingConstraintsObjectRef, while the qualified name becomes
                    // SwComponentMappingConstraintsRef.
                    _typeDescriptor.QualifiedName = @"SwComponentMappingConstraintsRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     SwComponentMappingConstraints";
                    _typeDescriptor.IsInterface =  true ;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M1.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M2.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(M1.IAutosarObjectHelper.TypeDescriptor);
                    
                    /* Code for property 'Dest'. */
                    Foundation.IPropertyDescriptor n = _typeDescriptor.PropertyDescriptors.AddNew();
                    n.Name = @"Dest";
                    n.XsdName = @"DEST";
                    // Dest gets no QualifiedName, unlike the properties of the type it points to.
                    n.Description = @"Attribute DEST.";
                    n.TypeDescriptors.Add(M2.ISwComponentMappingConstraintsHelper.TypeDescriptor);
                     // Bounds 1 and 1: every such reference carries exactly one destination.
                     n.LowerMultiplicity =  1 ;
                     n.UpperMultiplicity =  1 ;
                    n.LifeCycleStatus = @"valid";
                }

                return _typeDescriptor;
            }
        }
        #endregion
    }
}
