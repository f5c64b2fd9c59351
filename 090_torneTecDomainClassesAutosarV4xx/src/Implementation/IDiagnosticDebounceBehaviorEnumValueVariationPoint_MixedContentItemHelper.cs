/*
 * Lazily builds and caches the descriptor for the choice interface
 * IDiagnosticDebounceBehaviorEnumValueVariationPoint_MixedContentItem, whose description lists
 * three valid element types. It realizes only itself and the IAutosarObject descriptor and
 * declares no properties.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticDebounceBehaviorEnumValueVariationPoint_MixedContentItemHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Stored first so that the self-add below finds a non-null field and returns
                    // it.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticDebounceBehaviorEnumValueVariationPoint_MixedContentItem));
                    _typeDescriptor.XsdName = "IDiagnosticDebounceBehaviorEnumValueVariationPoint_MixedContentItem";
                    _typeDescriptor.QualifiedName = "IDiagnosticDebounceBehaviorEnumValueVariationPoint_MixedContentItem";
                    _typeDescriptor.Description = "Interface for the elements in a choice collection. Valid element types are:     SwSystemconstSyscStringSyscStringObjectRef     SwSystemconstSyscSyscObjectRef     StringObject";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The list stops at IAutosarObjectHelper's descriptor, so unlike the other
                    // helpers here, a first read pulls in no referrable or identifiable
                    // descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
