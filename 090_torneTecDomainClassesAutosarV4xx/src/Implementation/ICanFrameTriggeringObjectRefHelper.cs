/*
 * Builds a descriptor for the reference type whose only valid target is a CanFrameTriggering,
 * creating it lazily on the first read and caching it afterwards. It lists itself and three
 * reference and object descriptors as realized interfaces. It defines one required Dest property
 * whose element type comes from ICanFrameTriggeringHelper, so the first read here also builds that
 * helper's descriptor.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ICanFrameTriggeringObjectRefHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor to describe the type ICanFrameTriggeringObjectRef.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if(_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ICanFrameTriggeringObjectRef))
                    {
                        XsdName = "ICanFrameTriggeringObjectRef",
                        QualifiedName = "CanFrameTriggeringRef",
                        Description = "Interface for object reference. Valid target types are:     CanFrameTriggering",
                        IsInterface = true,
                        LifeCycleStatus = "valid"
                    };
                    // Returns the half-built object rather than recursing, because the field was
                    // assigned just above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Unlike the other properties in these helpers, Dest is given no
                    // QualifiedName.
                    propertyDescriptor.Name = "Dest";
                    propertyDescriptor.XsdName = "DEST";
                    propertyDescriptor.Description = "Attribute DEST.";
                    // Points the reference at its target type. If the frame-triggering descriptor
                    // does not exist yet, this read builds it together with the interface
                    // descriptors it realizes.
                    propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICanFrameTriggeringHelper.TypeDescriptor);
                    // Lower and upper bound are both 1, which makes Dest mandatory and
                    // single-valued. It is the only 1..1 property among the helpers shown.
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                // Later calls skip the build and return this same object.
                return _typeDescriptor;
            }
        }
    }
}
