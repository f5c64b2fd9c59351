/*
 * Builds the shared descriptor for the IDiagnosticStorageCondition interface on first request and
 * returns the same object after that. It sets the names and description, the "valid" status and a
 * recommended package. It then lists the interfaces the type realizes, from itself through the
 * condition base to the variation-point base. This getter adds no property descriptors of its own.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Specification of a storage condition.
    /// </summary>
    public class IDiagnosticStorageConditionHelper
    {
        /// <summary>
        /// Cached descriptor; it stays null until the first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets metamodel type descriptor.
        /// </summary>
        /// <value>The metamodel type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Set before the interface list is filled, so the self-reference below does
                    // not trigger a second build.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticStorageCondition));

                    _typeDescriptor.XsdName = @"IDiagnosticStorageCondition";
                    _typeDescriptor.QualifiedName = @"DiagnosticStorageCondition";
                    _typeDescriptor.Description = @"Specification of a storage condition.";
                    _typeDescriptor.IsInterface = true;
                    // Of the types built in these helpers, only this one sets a recommended
                    // package, "DiagnosticConditions".
                    _typeDescriptor.RecommendedPackage = @"DiagnosticConditions";
                    _typeDescriptor.LifeCycleStatus = @"valid";


                    // The self-entry comes first; the rest follow the same base chain as the
                    // storage condition group, except that the condition base replaces the
                    // condition-group base.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticStorageConditionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticConditionHelper.TypeDescriptor);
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
                // Returns the cached descriptor on every call.
                return _typeDescriptor;
            }
        }
    }
}
