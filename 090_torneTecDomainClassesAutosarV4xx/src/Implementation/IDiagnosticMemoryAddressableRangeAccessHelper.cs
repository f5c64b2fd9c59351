/*
 * Builds and caches the metadata descriptor for the memory-addressable range access interface: its
 * names, its status, the chain of interfaces it realizes, and one list property of memory range
 * references. Construction runs once, on the first TypeDescriptor read. Each
 * RealizedInterfaceDescriptors entry comes from reading another helper's getter, so the first
 * access here also builds IDiagnosticMemoryByAddressHelper's descriptor and the others down the
 * chain.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ActomsCodeGen", "11.0.2")]
    public class IDiagnosticMemoryAddressableRangeAccessHelper
    {
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Null means not yet built; after the first read, the same instance is returned
                // every time.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (IDiagnosticMemoryAddressableRangeAccess));
                    _typeDescriptor.XsdName = "IDiagnosticMemoryAddressableRangeAccess";
                    _typeDescriptor.QualifiedName = "DiagnosticMemoryAddressableRangeAccess";
                    _typeDescriptor.Description = "This abstract base class";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The 13 entries are this interface itself, followed by the 12 that
                    // IDiagnosticMemoryByAddressHelper lists, in the same order. The self entry
                    // works because _typeDescriptor is already assigned, so the nested getter call
                    // returns the partially built instance.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMemoryAddressableRangeAccessHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMemoryByAddressHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    
                    IPropertyDescriptor propertyDescriptor = null;
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "MemoryRangeRefs";
                        propertyDescriptor.XsdName = "MEMORY-RANGE-REFS";
                        propertyDescriptor.QualifiedName = "DiagnosticMemoryAddressableRangeAccess.memoryRange";
                        propertyDescriptor.Description = "This represents the formal description of the memory segment to which the DiagnosticMemoryByAddress applies.";
                        // Each listed reference targets a memory identifier through the
                        // object-reference interface, not the identifier element type itself.
                        propertyDescriptor.TypeDescriptors.Add(IDiagnosticMemoryIdentifierObjectRefHelper.TypeDescriptor);
                        // A lower bound of 0 and an upper bound of int.MaxValue make the list
                        // optional and leave no fixed cap on how many range references it holds.
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = int.MaxValue;
                        propertyDescriptor.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }

        private static ITypeDescriptor _typeDescriptor;
    }
}
