/*
 * Builds and caches the metadata descriptor for the memory-by-address interface. It declares no
 * properties of its own, so it consists only of names, status and realized interfaces. The
 * descriptor is created on the first TypeDescriptor read and reused afterwards.
 * IDiagnosticMemoryAddressableRangeAccessHelper repeats this exact list of realized interfaces
 * after its own entry.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ActomsCodeGen", "11.0.2")]
    public class IDiagnosticMemoryByAddressHelper
    {
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigning the field first is what lets the next Add call this helper's own
                    // getter: the getter sees a non-null field and returns this instance.
                    _typeDescriptor = new TypeDescriptor(typeof (IDiagnosticMemoryByAddress));
                    _typeDescriptor.XsdName = "IDiagnosticMemoryByAddress";
                    _typeDescriptor.QualifiedName = "DiagnosticMemoryByAddress";
                    _typeDescriptor.Description = "This represents an abstract base class for diagnostic services that deal with accessing memory by address.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMemoryByAddressHelper.TypeDescriptor);
                    // The remaining 11 entries are the inherited interfaces. Reading each getter
                    // builds that base's descriptor if it does not exist yet.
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
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Shared by every caller; stays null only until the first getter read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
    }
}
