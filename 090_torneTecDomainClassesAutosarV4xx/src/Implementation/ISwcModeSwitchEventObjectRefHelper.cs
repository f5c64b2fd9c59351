/*
 * Builds on first read, then caches, the descriptor for ISwcModeSwitchEventObjectRef, a reference
 * whose one required Dest property targets a SwcModeSwitchEvent. Besides itself, it lists the
 * object-reference, reference and object descriptors as realized interfaces. Dest is typed by
 * ISwcModeSwitchEventHelper's descriptor, whose getter builds that descriptor on first use.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using M1 = global::torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using M2 = global::torneTec.DomainClasses.Autosar.V4xx.Implementation;
    using Autosar = global::torneTec.DomainClasses.Autosar;
    using System;
    using System.Xml.Serialization;
    using Foundation = global::torneTec.DomainClasses.Autosar.Foundation;

    public class ISwcModeSwitchEventObjectRefHelper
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
                    // receives this instance instead of re-entering the builder.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ISwcModeSwitchEventObjectRef));
                    _typeDescriptor.XsdName = @"ISwcModeSwitchEventObjectRef";
                    // The XSD name keeps ISwcModeSwitchEventObjectRef, while the qualified name
                    // shortens it to SwcModeSwitchEventRef.
                    _typeDescriptor.QualifiedName = @"SwcModeSwitchEventRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     SwcModeSwitchEvent";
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
                    // Dest is identified only by Name, XsdName and Description; no QualifiedName
                    // is assigned.
                    n.Description = @"Attribute DEST.";
                    n.TypeDescriptors.Add(M2.ISwcModeSwitchEventHelper.TypeDescriptor);
                     // Bounds 1 and 1: each reference must point at exactly one destination event.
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
