/*
 * Builds a type descriptor for IDiagnosticEcuResetInterface on the first request and caches it in
 * a static field for all later reads. The getter sets names, description, recommended package and
 * life-cycle status. It then lists realized interface descriptors taken from other helper classes,
 * whose own getters build their descriptors on first use. No property descriptors are added here.
 */
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.V4xx;


#pragma warning disable CS0169

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class that provides reflection information of interface "IDiagnosticEcuResetInterface"
    /// </summary>
    public class IDiagnosticEcuResetInterfaceHelper
    {
        /// <summary>
        /// Null until the first read of TypeDescriptor. After that it holds the one shared instance
        /// that every later read returns.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns the <see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/> for interface <see cref="IDiagnosticEcuResetInterface"/>.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The null check makes the build run only on the first read. Later reads skip
                // straight to the return.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any setup so that the self-reference further
                    // down sees a non-null value.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticEcuResetInterface));
                    _typeDescriptor.XsdName = "IDiagnosticEcuResetInterface";
                    _typeDescriptor.QualifiedName = "DiagnosticEcuResetInterface";
                    _typeDescriptor.Description = "This meta-class represents the ability to implement a focused PortInterface for handling the diagnostic service EcuReset on the adaptive platform.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.RecommendedPackage = @"DiagnosticPortInterfaces";
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    
  
                    // Reading TypeDescriptor here re-enters this getter, which finds the field
                    // already set and returns the partly built instance, so the descriptor lists
                    // itself first. If the assignment above were moved after this line, the getter
                    // would recurse until the stack overflows.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each following helper read builds that helper's descriptor if it does not
                    // exist yet, so the first read of this property can trigger a chain of builds
                    // across many helper classes.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                }

                return _typeDescriptor;
            }
        }
    }
}
