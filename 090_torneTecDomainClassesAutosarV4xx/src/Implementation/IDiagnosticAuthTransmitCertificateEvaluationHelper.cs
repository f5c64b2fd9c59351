/*
 * Lazily builds the descriptor for IDiagnosticAuthTransmitCertificateEvaluation. Like the role
 * descriptor, it realizes the identifiable and referrable interfaces, but it does not realize the
 * packageable, collectable or variation-point ones. It defines two optional single-valued
 * properties, EvaluationId and Function, and neither has a type descriptor.
 * IDiagnosticAuthTransmitCertificateEvaluationObjectRefHelper uses this descriptor as the target
 * of its Dest property.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticAuthTransmitCertificateEvaluationHelper
    {
        /// <summary>
        /// Null until the first read. Once set it is never reset here, so every later call skips
        /// the build.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before the additions below, which lets the self-lookup
                    // that follows return this object instead of starting another build.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticAuthTransmitCertificateEvaluation))
                    {
                        XsdName = "IDiagnosticAuthTransmitCertificateEvaluation",
                        QualifiedName = "DiagnosticAuthTransmitCertificateEvaluation",
                        Description = "This meta-class represents the ability to configure a certificate evaluation in the context of a diagnostic authentication.",
                        IsInterface = true,
                        LifeCycleStatus = "valid"
                    };
                    // The getter sees the non-null field and returns this same descriptor, so the
                    // descriptor lists itself first.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // With bounds 0 and 1, an evaluation may omit its ID but cannot carry more
                    // than one.
                    IPropertyDescriptor evaluationId = _typeDescriptor.PropertyDescriptors.AddNew();
                    evaluationId.Name = "EvaluationId";
                    evaluationId.XsdName = "EVALUATION-ID";
                    evaluationId.QualifiedName = "DiagnosticAuthTransmitCertificateEvaluation.evaluationId";
                    evaluationId.Description = "This attributes represents the ID of the certificate evaluation.";
                    evaluationId.LowerMultiplicity = 0;
                    evaluationId.UpperMultiplicity = 1;
                    evaluationId.LifeCycleStatus = "valid";

                    // Function uses the same optional single-value bounds as EvaluationId.
                    IPropertyDescriptor function = _typeDescriptor.PropertyDescriptors.AddNew();
                    function.Name = "Function";
                    function.XsdName = "FUNCTION";
                    function.QualifiedName = "DiagnosticAuthTransmitCertificateEvaluation.function";
                    function.Description = "This attribute represents the description of the actual semantics of the corresponding evaluation ID.";
                    function.LowerMultiplicity = 0;
                    function.UpperMultiplicity = 1;
                    function.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
