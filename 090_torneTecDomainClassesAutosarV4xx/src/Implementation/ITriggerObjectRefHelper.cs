/*
 * Lazily creates and caches the descriptor for a reference whose target is a trigger. Besides
 * itself, it realizes the object-reference, reference and object descriptors, and it declares one
 * Dest property typed by the trigger helper's descriptor. The mapping, annotation and conditional
 * helpers use this descriptor as the value type of their trigger reference properties.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITriggerObjectRefHelper
    {
        static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ITriggerObjectRef));
                    _typeDescriptor.XsdName = "ITriggerObjectRef";
                    _typeDescriptor.QualifiedName = "TriggerRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     Trigger";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Re-entering the getter returns the half-built descriptor already stored in
                    // the field, so the descriptor becomes one of its own realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    IPropertyDescriptor propertyDescriptor_0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor_0.Name = "Dest";
                    propertyDescriptor_0.XsdName = "DEST";
                    propertyDescriptor_0.Description = "Attribute DEST.";
                    // Reading ITriggerHelper.TypeDescriptor here builds the trigger descriptor
                    // first if no caller has built it yet.
                    propertyDescriptor_0.TypeDescriptors.Add(ITriggerHelper.TypeDescriptor);
                    // Lower and upper both equal to 1 mean Dest must hold exactly one value,
                    // whereas the properties that use this reference type allow zero.
                    propertyDescriptor_0.LowerMultiplicity = (int)1;
                    propertyDescriptor_0.UpperMultiplicity = (int)1;
                    propertyDescriptor_0.LifeCycleStatus = "valid";

                }               

                return _typeDescriptor;
            }
        }
    }
}
