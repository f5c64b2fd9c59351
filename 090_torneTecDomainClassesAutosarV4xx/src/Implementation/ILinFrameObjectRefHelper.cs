/*
 * Lazily builds and caches the descriptor for the LIN frame reference interface, the type other
 * descriptors use when a property points at a LIN frame. It realizes itself, the object reference
 * and reference interfaces and the base object interface. Its one property, Dest, is required and
 * single-valued. Dest accepts three target type descriptors: event triggered, sporadic and
 * unconditional frames. Reading this descriptor builds those three frame descriptors too, if they
 * do not exist yet.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ILinFrameObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before the self-reference and before the frame helpers are read. A
                    // chain of helpers that loops back here then gets this instance.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILinFrameObjectRef));
                    _typeDescriptor.XsdName = "ILinFrameObjectRef";
                    _typeDescriptor.QualifiedName = "LinFrameRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     LinEventTriggeredFrame     LinSporadicFrame     LinUnconditionalFrame";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-entry returns the object already held in the field.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinFrameObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Dest is the only property this descriptor declares.
                    IPropertyDescriptor propertyDescriptorDest = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorDest.Name = "Dest";
                    propertyDescriptorDest.XsdName = "DEST";
                    // Unlike the other properties in these helpers, Dest gets no QualifiedName.
                    propertyDescriptorDest.Description = "Attribute DEST.";
                    // Three target descriptors are added in turn, so Dest may point at any one of
                    // the three frame kinds.
                    propertyDescriptorDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinEventTriggeredFrameHelper.TypeDescriptor);
                    propertyDescriptorDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinSporadicFrameHelper.TypeDescriptor);
                    propertyDescriptorDest.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinUnconditionalFrameHelper.TypeDescriptor);
                    // Both bounds are 1, which marks Dest as required with exactly one value,
                    // unlike the optional 0..1 references elsewhere.
                    propertyDescriptorDest.LowerMultiplicity = 1;
                    propertyDescriptorDest.UpperMultiplicity = 1;
                    propertyDescriptorDest.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
