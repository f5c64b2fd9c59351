/*
 * Lazily builds the reference descriptor whose Dest property targets
 * IDiagnosticAuthTransmitCertificateEvaluation, with the same interface set as the role reference
 * helper. The first read here also forces the evaluation descriptor to build.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticAuthTransmitCertificateEvaluationObjectRefHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticAuthTransmitCertificateEvaluationObjectRef))
                    {
                        XsdName = "IDiagnosticAuthTransmitCertificateEvaluationObjectRef",
                        QualifiedName = "DiagnosticAuthTransmitCertificateEvaluationRef",
                        Description = "Interface for object reference. Valid target types are:     DiagnosticAuthTransmitCertificateEvaluation",
                        IsInterface = true,
                        LifeCycleStatus = "valid"
                    };
                    // Returns the instance already stored above, so the descriptor lists itself
                    // among the interfaces it realizes.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    IPropertyDescriptor dest = _typeDescriptor.PropertyDescriptors.AddNew();
                    dest.Name = "Dest";
                    dest.XsdName = "DEST";
                    dest.Description = "Attribute DEST.";
                    // There is one allowed target type, and bounds of 1 and 1 mean each reference
                    // must name exactly one certificate evaluation.
                    dest.TypeDescriptors.Add(IDiagnosticAuthTransmitCertificateEvaluationHelper.TypeDescriptor);
                    dest.LowerMultiplicity = 1;
                    dest.UpperMultiplicity = 1;
                    dest.LifeCycleStatus = "valid";
                }
                // Every call after the first comes straight here with the cached instance.
                return _typeDescriptor;
            }
        }
    }
}
