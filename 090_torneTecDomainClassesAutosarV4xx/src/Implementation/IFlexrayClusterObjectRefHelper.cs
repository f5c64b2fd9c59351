/*
 * Builds a single shared type descriptor for the FlexRay cluster reference interface the first
 * time it is read, and returns that cached instance on every later read. The descriptor holds its
 * schema names and the interfaces it realizes. It also holds one DEST property, whose only allowed
 * target type is the descriptor from IFlexrayClusterHelper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml.Serialization;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    public class IFlexrayClusterObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any other descriptor is read. That way the self
                    // lookup below sees a non-null field and returns this same partly built
                    // instance instead of re-entering the build without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IFlexrayClusterObjectRef));
                    _typeDescriptor.XsdName = "IFlexrayClusterObjectRef";
                    _typeDescriptor.QualifiedName = "FlexrayClusterRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     FlexrayCluster";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The descriptor lists itself first among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor current = _typeDescriptor.PropertyDescriptors.AddNew();
                    current.Name = "Dest";
                    current.XsdName = "DEST";
                    current.Description = "Attribute DEST.";
                    // Reading the target helper's descriptor builds that descriptor if nothing has
                    // read it yet.
                    current.TypeDescriptors.Add(IFlexrayClusterHelper.TypeDescriptor);
                    // Lower and upper bounds of 1 mean a reference carries exactly one DEST.
                    current.LowerMultiplicity = 1;
                    current.UpperMultiplicity = 1;
                    current.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
