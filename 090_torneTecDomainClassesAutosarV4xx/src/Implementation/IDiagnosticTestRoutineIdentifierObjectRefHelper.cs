/*
 * Builds and caches the descriptor for IDiagnosticTestRoutineIdentifierObjectRef. This reference
 * interface realizes itself plus three base descriptors and declares one required Dest property,
 * whose type is the IDiagnosticTestRoutineIdentifier descriptor. The first read of TypeDescriptor
 * does the setup, and later reads return the same object.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticTestRoutineIdentifierObjectRefHelper
    {
        static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticTestRoutineIdentifierObjectRef));
                    _typeDescriptor.XsdName = "IDiagnosticTestRoutineIdentifierObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticTestRoutineIdentifierRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticTestRoutineIdentifier";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This works only because the field was assigned first: the getter sees a
                    // non-null field and returns the object being built.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor destProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    destProperty.Name = "Dest";
                    destProperty.XsdName = "DEST";
                    destProperty.Description = "Attribute DEST.";
                    // Reading this helper builds the target descriptor on first use, so fetching
                    // this reference descriptor also creates the routine identifier descriptor.
                    destProperty.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTestRoutineIdentifierHelper.TypeDescriptor);
                    // Exactly one target is required, since the lower and upper bounds are both 1.
                    destProperty.LowerMultiplicity = 1;
                    destProperty.UpperMultiplicity = 1;
                    destProperty.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
