/*
 * Builds and caches the metadata descriptor for the mirror memory destination interface. It adds
 * no properties of its own and realizes IDiagnosticMemoryDestination, whose descriptor holds nine.
 * The first TypeDescriptor read builds this descriptor and, through the getter calls in the list,
 * IDiagnosticMemoryDestinationHelper's descriptor as well.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ActomsCodeGen", "11.0.2")]
    public class IDiagnosticMemoryDestinationMirrorHelper
    {
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (IDiagnosticMemoryDestinationMirror));
                    _typeDescriptor.XsdName = "IDiagnosticMemoryDestinationMirror";
                    _typeDescriptor.QualifiedName = "DiagnosticMemoryDestinationMirror";
                    _typeDescriptor.Description = "This represents a mirror memory for a diagnostic event.";
                    _typeDescriptor.IsInterface = true;
                    // This is the only descriptor in these files that sets RecommendedPackage, and
                    // the only one marked with the status "removed" instead of "valid".
                    // IDiagnosticMemoryDestinationObjectRefHelper still lists it as a Dest target.
                    _typeDescriptor.RecommendedPackage = "DiagnosticMemoryDestinations";
                    _typeDescriptor.LifeCycleStatus = "removed";
                    // Twelve entries: this interface first, then the eleven that
                    // IDiagnosticMemoryDestinationHelper lists, in the same order. The self entry
                    // resolves because the field was assigned above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMemoryDestinationMirrorHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticMemoryDestinationHelper.TypeDescriptor);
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
        /// Null until the first read; afterwards it holds the one shared instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
    }
}
