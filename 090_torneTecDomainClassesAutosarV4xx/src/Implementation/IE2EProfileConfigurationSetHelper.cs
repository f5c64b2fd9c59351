/*
 * Lazily builds, once, the descriptor for IE2EProfileConfigurationSet, a packageable element that
 * aggregates E2E profile configurations. As in the other helpers, the new instance is stored in
 * the static field before it is filled, so its self-entry in the realized-interface list does not
 * recurse. Its one property is typed by IE2EProfileConfigurationHelper.TypeDescriptor, so the
 * first read of this descriptor also builds the configuration descriptor and, through it, the
 * helpers that one reads.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Only its static TypeDescriptor getter does work; the constructor is empty.
    /// </summary>
    public class IE2EProfileConfigurationSetHelper
    {
        public IE2EProfileConfigurationSetHelper()
        {
        }

        #region Type Descriptor
        /// <summary>
        /// Null until the first read; afterwards every read returns this same instance.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(
                        typeof(torneTec.DomainClasses.Autosar.V4xx.IE2EProfileConfigurationSet));
                    _typeDescriptor.XsdName = "IE2EProfileConfigurationSet";
                    _typeDescriptor.QualifiedName = "E2EProfileConfigurationSet";
                    _typeDescriptor.Description = "This meta-class represents the ability to aggregate a collection of E2EProfileConfigurations.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self-entry first; the field is already set, so this nested read returns the
                    // instance under construction.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IE2EProfileConfigurationSetHelper.TypeDescriptor);
                    // Twelve entries in all, so the set carries the uploadable, packageable,
                    // collectable, identifiable and variation-point interfaces;
                    // GalroDorElementHelper is listed as it stands.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);

                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property;
                    property = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The property name is plural, while the qualified name uses the singular
                    // model role e2eProfileConfiguration.
                    property.Name = "E2EProfileConfigurations";
                    property.XsdName = "E-2-E-PROFILE-CONFIGURATIONS";
                    property.QualifiedName = "E2EProfileConfigurationSet.e2eProfileConfiguration";
                    property.Description = "This represents the collection of E2EProfileConfigurations aggregated at the E2EProfileConfigurationSet.";
                    // The type is the configuration descriptor itself, not its reference helper,
                    // so the set holds configurations directly; the hardware list in
                    // IEcuAbstractionSwComponentTypeHelper uses a reference helper instead.
                    property.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IE2EProfileConfigurationHelper.TypeDescriptor);
                    property.LowerMultiplicity = 0;
                    // int.MaxValue, 2147483647, acts as the unbounded upper limit; with a lower
                    // bound of 0, an empty set is allowed.
                    property.UpperMultiplicity = int.MaxValue;
                    property.LifeCycleStatus = "valid";

                }
                return _typeDescriptor;
            }
        }
        #endregion
    }
}
