/*
 * Builds a descriptor for IDiagnosticIoControlClassObjectRef on first read, then caches it. This
 * reference type has a single Dest property that targets the IO control class descriptor. The
 * IoControlClassRef property of the IoControl helper uses this descriptor, so reading that helper
 * first builds this descriptor, which in turn builds the class descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using AR = torneTec.DomainClasses.Autosar.Foundation;
    
    
    public class IDiagnosticIoControlClassObjectRefHelper
    {
        
        private static AR.ITypeDescriptor _typeDescriptor;
        
        public static AR.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new AR.Implementation.TypeDescriptor(typeof(IDiagnosticIoControlClassObjectRef));
                    _typeDescriptor.XsdName = "IDiagnosticIoControlClassObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticIoControlClassRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     DiagnosticIoControlClass";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-entry ends without recursion because the field was assigned on the
                    // creating line. The remaining entries are the generic reference and object
                    // interfaces, not the element chain used by the target class.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(AR.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(AR.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Dest is the only property. It has no QualifiedName assigned, unlike the
                    // properties in the other descriptors.
                    IPropertyDescriptor property0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property0.Name = "Dest";
                    property0.XsdName = "DEST";
                    property0.Description = "Attribute DEST.";
                    property0.TypeDescriptors.Add(IDiagnosticIoControlClassHelper.TypeDescriptor);
                    // Lower and upper bounds of 1 make the target required and single. The other
                    // reference properties here are optional 0..1.
                    property0.LowerMultiplicity = 1;
                    property0.UpperMultiplicity = 1;
                    property0.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
