/*
 * Builds and caches the type descriptor for IGenericModuleInstantiation on first read, then
 * returns the same instance on every read. The getter sets the names, description, interface flag
 * and a valid life-cycle status. It then lists eleven realized interface descriptors: its own, the
 * non-OS and adaptive module instantiation descriptors, and the Atp and referrable chain down to
 * IAutosarObjectHelper. No property descriptors are added.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This meta-class defines the attributes for the generic module configuration on a specific machine. Different modules are distinguishable by the category attribute. This element can also be used to describe modules that are not standardized by AUTOSAR.
    /// </summary>
    public class IGenericModuleInstantiationHelper
    {
        /// <summary>
        /// Null until the first read. It then holds the one descriptor shared by every caller.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The type descriptor of the object.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
        	get
		{
                // Only the first read builds the descriptor. Later reads skip to the return.
                if (_typeDescriptor == null)
                {
                    // Stored in the field before the realized list is filled. The self-reference
                    // below depends on this to get back the same object rather than re-entering
                    // this branch.
                    _typeDescriptor = new TypeDescriptor(typeof(IGenericModuleInstantiation));
                    _typeDescriptor.XsdName = "IGenericModuleInstantiation";
                    _typeDescriptor.QualifiedName = "GenericModuleInstantiation";
                    _typeDescriptor.Description = "This meta-class defines the attributes for the generic module configuration on a specific machine. Different modules are distinguishable by the category attribute. This element can also be used to describe modules that are not standardized by AUTOSAR.";
    
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
    
                    // The descriptor lists itself first. Each following helper's getter runs here
                    // and may build its own descriptor if none exists yet.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IGenericModuleInstantiationHelper.TypeDescriptor);
                    // This list holds no IHasVariationPointHelper entry, unlike the ethernet-frame
                    // and TP-connection descriptors in this document.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INonOsModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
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
