/*
 * Builds the type descriptor for IDiagnosticEnableCondition on first read and caches it for all
 * later reads. It sets names, description, recommended package and life-cycle status. It then
 * records the realized interfaces by reading the TypeDescriptor property of each listed helper,
 * which builds those descriptors on demand. The descriptor declares no properties of its own, and
 * the enable condition object reference helper uses it as its Dest type.
 */
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.V4xx;


#pragma warning disable CS0169

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class that provides reflection information of interface "IDiagnosticEnableCondition"
    /// </summary>
    public class IDiagnosticEnableConditionHelper
    {
        /// <summary>
        /// Holds the cached descriptor; null means it has not been built yet.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns the <see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/> for interface <see cref="IDiagnosticEnableCondition"/>.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Stored in the field before the settings below, because the self-reference
                    // that follows must find a non-null value to avoid endless recursion.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticEnableCondition));
                    _typeDescriptor.XsdName = "IDiagnosticEnableCondition";
                    _typeDescriptor.QualifiedName = "DiagnosticEnableCondition";
                    _typeDescriptor.Description = "Specification of an enable condition.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.RecommendedPackage = @"DiagnosticConditions";
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    
  
                    // Yields the same instance under construction, so the list begins with this
                    // descriptor itself.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticConditionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                }

                return _typeDescriptor;
            }
        }
    }
}
