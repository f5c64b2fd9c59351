/*
 * Builds the metadata descriptor for IRptServicePointObjectRef, a reference whose Dest property
 * must point at exactly one RptServicePoint. The descriptor is built on first read of
 * TypeDescriptor and kept in a static field afterwards. The first build also builds
 * IRptServicePointHelper's descriptor if no code has read it yet.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IRptServicePointObjectRefHelper
    {
        /// <summary>
        /// Null before the first read of TypeDescriptor; afterwards it holds the cached descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
 
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned first so that reading TypeDescriptor again for the self-reference
                    // below yields this object.
                    _typeDescriptor = new TypeDescriptor(typeof(IRptServicePointObjectRef));
                    _typeDescriptor.XsdName = "IRptServicePointObjectRef";
                    _typeDescriptor.QualifiedName = "RptServicePointRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     RptServicePoint";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
 
                    // realized interface descriptors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // These three realized interfaces are the same ones the profile reference
                    // helper lists.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // property descriptors
                    IPropertyDescriptor propertyDescriptor;
 
                    // Dest [^RELATIONSHIP: Any]
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Dest";
                    propertyDescriptor.XsdName = "DEST";
                    propertyDescriptor.Description = @"Attribute DEST.";
                    // Targets the service point descriptor, and this call is where that descriptor
                    // is built if needed.
                    propertyDescriptor.TypeDescriptors.Add(IRptServicePointHelper.TypeDescriptor);
                    // Both bounds are 1, so a reference must carry exactly one destination.
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
