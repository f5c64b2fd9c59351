/*
 * Lazily builds and caches the descriptor for the LIN frame triggering interface. It holds the
 * names, description and status, and a realized interface list from itself through frame
 * triggering and identifiable levels to the variation point interface. It adds two optional
 * single-valued properties, the frame identifier and the checksum type. Neither property gets a
 * type descriptor. Per their descriptions, both are meant to be left unused for sporadic frames,
 * but nothing in this code checks that.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ILinFrameTriggeringHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Stored first so that the self-reference below returns this instance and does
                    // not re-enter the build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILinFrameTriggering));
                    _typeDescriptor.XsdName = "ILinFrameTriggering";
                    _typeDescriptor.QualifiedName = "LinFrameTriggering";
                    _typeDescriptor.Description = "LIN specific attributes to the FrameTriggering";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self-entry, resolved from the field that was just assigned.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinFrameTriggeringHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFrameTriggeringHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // The identifier property comes first in the collection, followed by the
                    // checksum property.
                    IPropertyDescriptor propertyDescriptorIdentifier = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorIdentifier.Name = "Identifier";
                    propertyDescriptorIdentifier.XsdName = "IDENTIFIER";
                    propertyDescriptorIdentifier.QualifiedName = "LinFrameTriggering.identifier";
                    propertyDescriptorIdentifier.Description = "To describe a frames identifier on the communication system, usually with a fixed identifierValue. For LinSporadicFrames the attribute shall be ignored.";
                    // Optional, so a triggering without an identifier still fits the descriptor.
                    // The description expects sporadic frames to ignore it.
                    propertyDescriptorIdentifier.LowerMultiplicity = 0;
                    propertyDescriptorIdentifier.UpperMultiplicity = 1;
                    propertyDescriptorIdentifier.LifeCycleStatus = "valid";
                    // The checksum property, again with no type descriptor linked.
                    IPropertyDescriptor propertyDescriptorLinChecksum = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorLinChecksum.Name = "LinChecksum";
                    propertyDescriptorLinChecksum.XsdName = "LIN-CHECKSUM";
                    propertyDescriptorLinChecksum.QualifiedName = "LinFrameTriggering.linChecksum";
                    propertyDescriptorLinChecksum.Description = "Type of checksum that the frame is using. This attribute is optional because in case of sporadic frames it should not be set.";
                    // Lower bound 0 lets the checksum type be absent, which the description asks
                    // for on sporadic frames.
                    propertyDescriptorLinChecksum.LowerMultiplicity = 0;
                    propertyDescriptorLinChecksum.UpperMultiplicity = 1;
                    propertyDescriptorLinChecksum.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
