/*
 * Lazily builds and caches the descriptor for ISwcBswSynchronizedTrigger, the element type of the
 * mapping's SynchronizedTriggers collection. It has the same layout as the mode group descriptor:
 * three realized interfaces and two optional single-valued properties. One property is the BSW
 * trigger reference and the other the SWC trigger instance reference. The static field is filled
 * on the first read and returned unchanged afterwards.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISwcBswSynchronizedTriggerHelper
    {
        #region Type Descriptor

        #region Type Descriptor (Instance Variables)
        private static ITypeDescriptor _typeDescriptor;
        #endregion

        #region Type Descriptor (Instance Properties)

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    // The field must be set before the self-add below, because that add reads the
                    // property and relies on the field already being non-null.
                    _typeDescriptor = new TypeDescriptor(typeof(ISwcBswSynchronizedTrigger));
                    _typeDescriptor.XsdName = "ISwcBswSynchronizedTrigger";
                    _typeDescriptor.QualifiedName = "SwcBswSynchronizedTrigger";
                    _typeDescriptor.Description = "Synchronizes a Trigger provided by a component via a port with a Trigger provided by a BSW module or cluster.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "BswTriggerRef";
                    propertyDescriptor1.XsdName = "BSW-TRIGGER-REF";
                    propertyDescriptor1.QualifiedName = "SwcBswSynchronizedTrigger.bswTrigger";
                    propertyDescriptor1.Description = "The BSW Trigger.";
                    // The type comes from ITriggerObjectRefHelper, whose descriptor is built on
                    // its first read if needed.
                    propertyDescriptor1.TypeDescriptors.Add(ITriggerObjectRefHelper.TypeDescriptor);
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "SwcTriggerIref";
                    propertyDescriptor2.XsdName = "SWC-TRIGGER-IREF";
                    propertyDescriptor2.QualifiedName = "SwcBswSynchronizedTrigger.swcTrigger";
                    propertyDescriptor2.Description = "The SWC Trigger provided by a particular port.";
                    // The SWC side uses IPTriggerInAtomicSwcTypeInstanceRefHelper, whose name
                    // includes Type, unlike the helper used for the SWC mode group side.
                    propertyDescriptor2.TypeDescriptors.Add(IPTriggerInAtomicSwcTypeInstanceRefHelper.TypeDescriptor);
                    // Lower bound 0 on both properties lets a trigger pairing omit either side.
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }

        #endregion

        #endregion
    }
}
