/*
 * Lazily builds and caches the descriptor for IFlatInstanceDescriptorObjectRef, a reference type
 * whose only attribute, Dest, points at a FlatInstanceDescriptor. The first read of TypeDescriptor
 * creates and stores the object and then fills it in. Later reads reuse the same instance. Reading
 * it also forces IFlatInstanceDescriptorHelper to build its descriptor if that has not happened
 * yet.
 */
using System;
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IFlatInstanceDescriptorObjectRefHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if(_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFlatInstanceDescriptorObjectRef));
                    _typeDescriptor.XsdName = "IFlatInstanceDescriptorObjectRef";
                    // The qualified name ends in "Ref", while the type and XSD names end in
                    // "ObjectRef".
                    _typeDescriptor.QualifiedName = "FlatInstanceDescriptorRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     FlatInstanceDescriptor";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    {
                        // Initialization of property Attribute Dest
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor attributeDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        // This block uses a variable named attributeDescriptor, and its entry gets
                        // no QualifiedName. Code that reads QualifiedName from property
                        // descriptors gets whatever default the descriptor has for this entry.
                        attributeDescriptor.Name = "Dest";
                        attributeDescriptor.XsdName = "DEST";
                        attributeDescriptor.Description = "Attribute DEST.";
                        // The target type is the FlatInstanceDescriptor descriptor. With
                        // multiplicity 1..1, Dest is required and single, which is unlike the
                        // optional properties of the target type.
                        attributeDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFlatInstanceDescriptorHelper.TypeDescriptor);
                        // LowerMultiplicity: 1
                        attributeDescriptor.LowerMultiplicity = 1;
                        // UpperMultiplicity: 1
                        attributeDescriptor.UpperMultiplicity = 1;
                        // IsSplitable: False
                        attributeDescriptor.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
