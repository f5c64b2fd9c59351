/*
 * Builds and caches the metadata descriptor for the reference interface that points at a memory
 * destination, with one required Dest property that accepts three target types. Construction runs
 * once, on the first TypeDescriptor read. Adding the target types calls the mirror, primary and
 * user-defined helpers, so their descriptors are built at that point if they were not already.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ActomsCodeGen", "11.0.2")]
    public class IDiagnosticMemoryDestinationObjectRefHelper
    {
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (IDiagnosticMemoryDestinationObjectRef));
                    _typeDescriptor.XsdName = "IDiagnosticMemoryDestinationObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticMemoryDestinationRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticMemoryDestinationMirror     DiagnosticMemoryDestinationPrimary     DiagnosticMemoryDestinationUserDefined";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Four realized interfaces: itself, then the same three reference and object
                    // bases that IDiagnosticMeasurementIdentifierObjectRefHelper lists after its
                    // own entry.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMemoryDestinationObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    
                    IPropertyDescriptor propertyDescriptor = null;
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "Dest";
                        propertyDescriptor.XsdName = "DEST";
                        propertyDescriptor.Description = "Attribute DEST.";
                        // Dest may point at any of these three kinds. With bounds 1 and 1 below, a
                        // reference must hold exactly one target, for example a primary
                        // destination, and never none or two.
                        propertyDescriptor.TypeDescriptors.Add(IDiagnosticMemoryDestinationMirrorHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IDiagnosticMemoryDestinationPrimaryHelper.TypeDescriptor);
                        propertyDescriptor.TypeDescriptors.Add(IDiagnosticMemoryDestinationUserDefinedHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 1;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }

        private static ITypeDescriptor _typeDescriptor;
    }
}
