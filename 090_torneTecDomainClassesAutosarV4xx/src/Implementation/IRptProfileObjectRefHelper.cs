/*
 * Builds the metadata descriptor for IRptProfileObjectRef, a reference whose only property, Dest,
 * must point at an RptProfile. The descriptor is built lazily on first read of TypeDescriptor and
 * then cached in a static field. Its first build also builds IRptProfileHelper's descriptor,
 * because Dest names it as its target type.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IRptProfileObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
 
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned first so that the self-reference in the realized interface list
                    // reads back this same instance instead of re-entering this branch.
                    _typeDescriptor = new TypeDescriptor(typeof(IRptProfileObjectRef));
                    _typeDescriptor.XsdName = "IRptProfileObjectRef";
                    // The qualified name ends in "Ref" while the XSD name ends in "ObjectRef";
                    // each is kept exactly as given.
                    _typeDescriptor.QualifiedName = "RptProfileRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     RptProfile";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
 
                    // realized interface descriptors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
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
                    // Links Dest to the profile descriptor and builds that descriptor here if no
                    // code has read it yet.
                    propertyDescriptor.TypeDescriptors.Add(IRptProfileHelper.TypeDescriptor);
                    // With lower and upper multiplicity both 1, Dest is required and takes exactly
                    // one value.
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
