/*
 * Builds and caches the descriptor for the UCM master instantiation interface. Its
 * realized-interface list starts with itself and the plain UCM module instantiation, then repeats
 * that type's full ancestry down to the base object. It adds four optional properties, each naming
 * the retry-strategy descriptor as its type. A first read here therefore also runs the one-time
 * builds of the module instantiation, the retry strategy and every ancestor helper it reads.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using Foundation;

    /// <summary>Helper class for realization of interface UcmMasterModuleInstantiation.</summary>
    /// <remarks>This meta-class represents the ability to define the target-configuration of a UCM Master instantiation.</remarks>
    public class IUcmMasterModuleInstantiationHelper
    {
        /// <summary>
        /// Cache for the descriptor; null until the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>Returns the type descriptor of the corresponding model type.</summary>
        /// <value>Actual <see cref="ITypeDescriptor"/>.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Entered only while the cache is empty; afterwards the stored descriptor is
                // returned as is.
                if ((_typeDescriptor == null))
                {
                    // The field is filled before the self-reference below, so that call returns
                    // this object rather than starting the build again.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IUcmMasterModuleInstantiation));
                    _typeDescriptor.XsdName = "IUcmMasterModuleInstantiation";
                    _typeDescriptor.QualifiedName = "UcmMasterModuleInstantiation";
                    _typeDescriptor.Description = "This meta-class represents the ability to define the target-configuration of a UCM Master instantiation.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self entry comes first, then the direct base; the remaining ten entries
                    // match, in the same order, the entries the module instantiation helper lists
                    // after its own.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Reading the base descriptor here builds it if needed, and this helper and
                    // any other reader then hold the same cached instance.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUcmModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INonOsModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Each of the four property blocks repeats one pattern: AddNew, names,
                    // description, the retry-strategy type, bounds 0 to 1 and valid status;
                    // another retry case is added by copying one block with new names.
                    IPropertyDescriptor _ipropertydescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    _ipropertydescriptor1.Name = "BlockInconsistent";
                    _ipropertydescriptor1.XsdName = "BLOCK-INCONSISTENT";
                    _ipropertydescriptor1.QualifiedName = "UcmMasterModuleInstantiation.blockInconsistent";
                    _ipropertydescriptor1.Description = "This attribute defines the retry strategy of the UCM Master for the case that the block is inconsistent.";
                    // All four properties hold the same retry-strategy descriptor object, because
                    // that helper returns one cached instance after its first build.
                    _ipropertydescriptor1.TypeDescriptors.Add(IUcmRetryStrategyHelper.TypeDescriptor);
                    _ipropertydescriptor1.LowerMultiplicity = 0;
                    _ipropertydescriptor1.UpperMultiplicity = 1;
                    _ipropertydescriptor1.LifeCycleStatus = "valid";
                    IPropertyDescriptor _ipropertydescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    _ipropertydescriptor2.Name = "ServiceBusy";
                    _ipropertydescriptor2.XsdName = "SERVICE-BUSY";
                    _ipropertydescriptor2.QualifiedName = "UcmMasterModuleInstantiation.serviceBusy";
                    _ipropertydescriptor2.Description = "This attribute defines the retry strategy of the UCM Master for the case that the service is busy.";
                    _ipropertydescriptor2.TypeDescriptors.Add(IUcmRetryStrategyHelper.TypeDescriptor);
                    // Like the other three, ServiceBusy may be absent or set once; nothing here
                    // makes any retry case required.
                    _ipropertydescriptor2.LowerMultiplicity = 0;
                    _ipropertydescriptor2.UpperMultiplicity = 1;
                    _ipropertydescriptor2.LifeCycleStatus = "valid";
                    IPropertyDescriptor _ipropertydescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    _ipropertydescriptor3.Name = "UcmNotAvailableOnTheNetwork";
                    _ipropertydescriptor3.XsdName = "UCM-NOT-AVAILABLE-ON-THE-NETWORK";
                    _ipropertydescriptor3.QualifiedName = "UcmMasterModuleInstantiation.ucmNotAvailableOnTheNetwork";
                    _ipropertydescriptor3.Description = "This attribute defines the retry strategy of the UCMMaster for the case that one (or more) UCM is not available on the network.";
                    _ipropertydescriptor3.TypeDescriptors.Add(IUcmRetryStrategyHelper.TypeDescriptor);
                    _ipropertydescriptor3.LowerMultiplicity = 0;
                    _ipropertydescriptor3.UpperMultiplicity = 1;
                    _ipropertydescriptor3.LifeCycleStatus = "valid";
                    IPropertyDescriptor _ipropertydescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    _ipropertydescriptor4.Name = "UpdateSessionRejected";
                    _ipropertydescriptor4.XsdName = "UPDATE-SESSION-REJECTED";
                    _ipropertydescriptor4.QualifiedName = "UcmMasterModuleInstantiation.updateSessionRejected";
                    _ipropertydescriptor4.Description = "This attribute defines the retry strategy of the UcmMaster for the case that the update session is rejected.";
                    _ipropertydescriptor4.TypeDescriptors.Add(IUcmRetryStrategyHelper.TypeDescriptor);
                    _ipropertydescriptor4.LowerMultiplicity = 0;
                    _ipropertydescriptor4.UpperMultiplicity = 1;
                    _ipropertydescriptor4.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
