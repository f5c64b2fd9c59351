/*
 * Builds the metadata descriptor for the object-reference interface once, on first use, and caches
 * it; its single Dest property points at a diagnostic measurement identifier. The descriptor lives
 * in a static field. Reading TypeDescriptor also builds the descriptors of the realized interfaces
 * and of the Dest target type, because their helper getters are called during construction.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ActomsCodeGen", "11.0.2")]
    public class IDiagnosticMeasurementIdentifierObjectRefHelper
    {
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before anything else. That way the self-referencing Add
                    // below gets this same instance back from the getter instead of re-entering
                    // construction without end.
                    _typeDescriptor = new TypeDescriptor(typeof (IDiagnosticMeasurementIdentifierObjectRef));
                    _typeDescriptor.XsdName = "IDiagnosticMeasurementIdentifierObjectRef";
                    _typeDescriptor.QualifiedName = "DiagnosticMeasurementIdentifierRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticMeasurementIdentifier";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMeasurementIdentifierObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    
                    IPropertyDescriptor propertyDescriptor = null;
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "Dest";
                        propertyDescriptor.XsdName = "DEST";
                        propertyDescriptor.Description = "Attribute DEST.";
                        propertyDescriptor.TypeDescriptors.Add(IDiagnosticMeasurementIdentifierHelper.TypeDescriptor);
                        // Lower and upper bounds of 1 make Dest mandatory and single-valued: a
                        // reference has exactly one target, of the one type added above.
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
