/*
 * Lazily builds and caches the descriptor for the choice interface
 * IDiagnosticDebounceAlgorithmProps_DebounceAlgorithm, whose description names three valid element
 * types. It realizes the debounce-algorithm descriptor and the referrable base chain, and it has
 * no properties of its own.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticDebounceAlgorithmProps_DebounceAlgorithmHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before the list is filled, so the self-add below returns this
                    // object instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticDebounceAlgorithmProps_DebounceAlgorithm));
                    _typeDescriptor.XsdName = "IDiagnosticDebounceAlgorithmProps_DebounceAlgorithm";
                    _typeDescriptor.QualifiedName = "IDiagnosticDebounceAlgorithmProps_DebounceAlgorithm";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     DiagEventDebounceCounterBased     DiagEventDebounceMonitorInternal     DiagEventDebounceTimeBased";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // This list includes IDiagEventDebounceAlgorithmHelper's descriptor and ends
                    // at IAutosarObjectHelper without IHasVariationPointHelper, which the props
                    // descriptor includes.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagEventDebounceAlgorithmHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
