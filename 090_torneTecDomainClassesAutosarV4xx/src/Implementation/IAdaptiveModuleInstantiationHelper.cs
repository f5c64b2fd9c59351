/*
 * Builds the descriptor for IAdaptiveModuleInstantiation once and caches it. It sets names,
 * description and realized interfaces but declares no properties of its own. The firewall module
 * descriptor lists it among its realized interfaces, so building that descriptor also builds this
 * one if it is not yet cached.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives


    using torneTec.DomainClasses;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #endregion

    public class IAdaptiveModuleInstantiationHelper
    {
        /// <summary>
        /// Null until the first read; then the shared, fully filled descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;
        public static ITypeDescriptor TypeDescriptor {
            get {
                if (_typeDescriptor == null) {
                    _typeDescriptor = new TypeDescriptor(typeof(IAdaptiveModuleInstantiation));
                    _typeDescriptor.XsdName = "IAdaptiveModuleInstantiation";
                    _typeDescriptor.QualifiedName = "AdaptiveModuleInstantiation";
                    _typeDescriptor.Description = "This meta-class defines the abstract attributes for the configuration of an adaptive autosar module instance on a specific machine.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Re-entering the getter here returns the object just assigned, so the
                    // descriptor lists itself among its realized interfaces without recursion.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                // Every caller after the first receives this same instance.
                return _typeDescriptor;
            }
        }
    }
}
