/*
 * Lazily builds and caches the type descriptor for IDataConstrObjectRef, a reference type whose
 * single required Dest property points at the DataConstr descriptor. The first read of
 * TypeDescriptor creates the record, registers the reference and object interfaces it realizes,
 * and adds Dest. Because Dest is typed by IDataConstrHelper, that first read can also build the
 * DataConstr, rule and constraint descriptors.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDataConstrObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDataConstrObjectRef));
                    _typeDescriptor.XsdName = @"IDataConstrObjectRef";
                    _typeDescriptor.QualifiedName = @"DataConstrRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     DataConstr";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The field is already set, so this self-read returns the object under
                    // construction instead of rebuilding it.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"Dest";
                        propertyDescriptor.XsdName = @"DEST";
                        propertyDescriptor.Description = @"Attribute DEST.";
                        // Ties the reference's target to the DataConstr descriptor, building it
                        // here if no earlier read has done so.
                        propertyDescriptor.TypeDescriptors.Add(IDataConstrHelper.TypeDescriptor);
                        // Both bounds are 1, so Dest must be present exactly once, unlike the
                        // optional 0..1 entries elsewhere.
                        propertyDescriptor.LowerMultiplicity = 1;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
