/*
 * Lazily builds and caches the descriptor for IFlatMapObjectRef, a reference type whose single
 * required attribute, Dest, targets a FlatMap. The first read of TypeDescriptor creates and stores
 * the object before populating it, so later reads return the same instance. It follows the same
 * pattern as the other object-reference helpers: four realized descriptors and one Dest attribute
 * with no QualifiedName.
 */
using System;
using System.ComponentModel;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IFlatMapObjectRefHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if(_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFlatMapObjectRef));
                    _typeDescriptor.XsdName = "IFlatMapObjectRef";
                    // As with the other reference types, the qualified name drops the leading "I"
                    // and ends in "Ref", not "ObjectRef".
                    _typeDescriptor.QualifiedName = "FlatMapRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     FlatMap";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    {
                        // Initialization of property Attribute Dest
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor attributeDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        attributeDescriptor.Name = "Dest";
                        attributeDescriptor.XsdName = "DEST";
                        attributeDescriptor.Description = "Attribute DEST.";
                        // Reading IFlatMapHelper.TypeDescriptor builds the FlatMap descriptor on
                        // first use, which in turn builds the FlatInstanceDescriptor descriptor.
                        // Multiplicity 1..1 makes Dest mandatory.
                        attributeDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFlatMapHelper.TypeDescriptor);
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
