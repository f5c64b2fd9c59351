/*
 * Builds the metadata descriptor for the IDataPrototypeGroupObjectRef interface on first use and
 * caches it. It describes a reference type whose only property, Dest, targets the data prototype
 * group descriptor. Its realized-interface list holds the type itself plus the object-reference,
 * generic-reference and base-object descriptors.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDataPrototypeGroupObjectRefHelper
    {
        static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IDataPrototypeGroupObjectRef));
                    _typeDescriptor.XsdName = "IDataPrototypeGroupObjectRef";
                    _typeDescriptor.QualifiedName = "DataPrototypeGroupRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DataPrototypeGroup";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDataPrototypeGroupObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    
                    IPropertyDescriptor propertyDescriptor;
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Lower and upper bounds of 1 make Dest required and single-valued. No
                    // QualifiedName is assigned to it.
                    propertyDescriptor.Name = "Dest";
                    propertyDescriptor.XsdName = "DEST";
                    propertyDescriptor.Description = "Attribute DEST.";
                    // The target type comes from the group helper, so the first read of this
                    // descriptor also builds the group descriptor if no caller has done so yet.
                    propertyDescriptor.TypeDescriptors.Add(IDataPrototypeGroupHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
