/*
 * Builds, on first request, one shared metadata descriptor for the
 * ROperationInAtomicSwcInstanceRef interface and returns it from a static property. The descriptor
 * holds the interface's XML and qualified names, the interface descriptors it realizes, and two
 * optional reference properties. Each property's type is another helper's descriptor. Reading this
 * property therefore reads those helpers' properties, so building one descriptor can build several
 * others.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Helper class for IROperationInAtomicSwcInstanceRef.
    /// </summary>
    public class IROperationInAtomicSwcInstanceRefHelper
    {
        /// <summary>
        /// Cached descriptor. It stays null until the first read of TypeDescriptor; after that,
        /// every read returns this same instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;


        /// <summary>
        /// Gets the descriptor containing all structural information of the IROperationInAtomicSwcInstanceRef interface.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read takes this branch. Later reads skip straight to the return.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (IROperationInAtomicSwcInstanceRef))
                        {
                            XsdName = "IROperationInAtomicSwcInstanceRef",
                            QualifiedName = "ROperationInAtomicSwcInstanceRef",
                            Description = "Interface for class ROperationInAtomicSwcInstanceRef.",
                            IsInterface = true,
                            LifeCycleStatus = "valid",
                        };
                    // The field is already assigned at this point, so this nested read of
                    // TypeDescriptor skips the build branch and returns the half-built instance.
                    // As a result, the descriptor lists itself first among its realized
                    // interfaces, and the read does not recurse without end.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Reading another helper's TypeDescriptor builds that descriptor now if no
                    // earlier read has built it.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IOperationInAtomicSwcInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    
                    var contextRPortRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    contextRPortRef.Name = "ContextRPortRef";
                    contextRPortRef.XsdName = "CONTEXT-R-PORT-REF";
                    contextRPortRef.QualifiedName = "ROperationInAtomicSwcInstanceRef.contextRPort";
                    // The property's type is the descriptor of the required-port reference helper,
                    // not a plain CLR type.
                    contextRPortRef.TypeDescriptors.Add(IAbstractRequiredPortPrototypeObjectRefHelper.TypeDescriptor);
                    // Multiplicity 0..1: the reference is optional and holds at most one value.
                    contextRPortRef.LowerMultiplicity = 0;
                    contextRPortRef.UpperMultiplicity = 1;
                    contextRPortRef.LifeCycleStatus = "valid";
                    
                    var targetRequiredOperationRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    targetRequiredOperationRef.Name = "TargetRequiredOperationRef";
                    targetRequiredOperationRef.XsdName = "TARGET-REQUIRED-OPERATION-REF";
                    targetRequiredOperationRef.QualifiedName = "ROperationInAtomicSwcInstanceRef.targetRequiredOperation";
                    targetRequiredOperationRef.TypeDescriptors.Add(IClientServerOperationObjectRefHelper.TypeDescriptor);
                    targetRequiredOperationRef.LowerMultiplicity = 0;
                    targetRequiredOperationRef.UpperMultiplicity = 1;
                    targetRequiredOperationRef.LifeCycleStatus = "valid";
                  }

                // Returns the cached instance, fully populated once the first call has finished.
                return _typeDescriptor;
            }
        }
     }
}
