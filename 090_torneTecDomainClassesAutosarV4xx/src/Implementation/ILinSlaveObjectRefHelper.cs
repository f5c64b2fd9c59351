/*
 * Lazily builds and caches the descriptor for ILinSlaveObjectRef, a reference type. Its single
 * property, Dest, takes the ILinSlave descriptor as its target. Reading this getter therefore also
 * builds the ILinSlave descriptor if nothing has built it yet.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    
    
    public class ILinSlaveObjectRefHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The field is set before the Add calls, so the self-reference just below
                    // returns this instance rather than recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ILinSlaveObjectRef));
                    _typeDescriptor.XsdName = "ILinSlaveObjectRef";
                    _typeDescriptor.QualifiedName = "LinSlaveRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     LinSlave";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinSlaveObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Dest";
                    propertyDescriptor.XsdName = "DEST";
                    // Dest is given no QualifiedName, unlike the properties of the other
                    // descriptors in these helpers.
                    propertyDescriptor.Description = "Attribute DEST.";
                    // The target type is the ILinSlave descriptor, which matches the single valid
                    // target named in the type's description.
                    propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinSlaveHelper.TypeDescriptor);
                    // Bounds of 1..1 make Dest mandatory and single-valued, so a reference carries
                    // exactly one target.
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
