/*
 * Builds, on first read, one cached type descriptor for the IDdsRequiredServiceInstance interface.
 * It mirrors the provided-instance helper, but realizes IRequiredApServiceInstance instead of
 * IProvidedApServiceInstance. It adds a BlocklistedVersions list and names its ID property
 * RequiredServiceInstanceId. Building it reads sixteen helper descriptors, this one included, and
 * each read builds and caches that helper's descriptor if needed. It then appends five properties:
 * three unbounded lists, each with one element type descriptor, and two optional single values.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// \'DdsRequiredServiceInstance\' helper class.
    /// </summary>
    public class IDdsRequiredServiceInstanceHelper
    {
        /// <summary>
        /// Null until the first TypeDescriptor read; it then holds the only instance this helper
        /// returns.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Returns a type descriptor representing complete type information of the provided class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before any helper is read, so reads of this getter that
                    // happen during construction get this partly built instance back instead of
                    // recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IDdsRequiredServiceInstance));
                    _typeDescriptor.XsdName = "IDdsRequiredServiceInstance";
                    _typeDescriptor.QualifiedName = "DdsRequiredServiceInstance";
                    _typeDescriptor.Description = "This meta-class represents the ability to describe the existence and configuration of a required service instance in a concrete implementation on top of DDS.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The descriptor lists itself first, then the service-instance,
                    // adaptive-platform, uploadable, packageable, identifiable and referrable
                    // interfaces, the DDS QoS interface, and finally IAutosarObject.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsRequiredServiceInstanceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsServiceInstancePropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRequiredApServiceInstanceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptivePlatformServiceInstanceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsQosPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    IPropertyDescriptor pD = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Name and XsdName use the plural BlocklistedVersions, while QualifiedName
                    // uses the singular blocklistedVersion. Lookups must use the exact string of
                    // the field they match on.
                    pD.Name = "BlocklistedVersions";
                    pD.XsdName = "BLOCKLISTED-VERSIONS";
                    pD.QualifiedName = "DdsRequiredServiceInstance.blocklistedVersion";
                    pD.Description = "Collection of blocklisted versions.";
                    // Entries are typed by the IDdsServiceVersion descriptor, and this read builds
                    // it on first use.
                    pD.TypeDescriptors.Add(IDdsServiceVersionHelper.TypeDescriptor);
                    pD.LowerMultiplicity = 0;
                    // Lower bound 0 with upper bound int.MaxValue means an empty collection or any
                    // number of versions.
                    pD.UpperMultiplicity = int.MaxValue;
                    pD.LifeCycleStatus = "valid";

                    IPropertyDescriptor pD0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pD0.Name = "DiscoveryType";
                    pD0.XsdName = "DISCOVERY-TYPE";
                    pD0.QualifiedName = "DdsRequiredServiceInstance.discoveryType";
                    pD0.Description = "Discovery protocol.";
                    pD0.LowerMultiplicity = 0;
                    pD0.UpperMultiplicity = 1;
                    pD0.LifeCycleStatus = "valid";

                    IPropertyDescriptor pD1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The property uses the same names and element type as the provided-instance
                    // helper; only its qualified name and description differ.
                    pD1.Name = "EventQosPropss";
                    pD1.XsdName = "EVENT-QOS-PROPSS";
                    pD1.QualifiedName = "DdsRequiredServiceInstance.eventQosProps";
                    pD1.Description = "List of configuration properties for the Events that are required by the Service Instance.";
                    pD1.TypeDescriptors.Add(IDdsEventQosPropsHelper.TypeDescriptor);
                    pD1.LowerMultiplicity = 0;
                    pD1.UpperMultiplicity = int.MaxValue;
                    pD1.LifeCycleStatus = "valid";

                    IPropertyDescriptor pD2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pD2.Name = "FieldNotifierQosPropss";
                    pD2.XsdName = "FIELD-NOTIFIER-QOS-PROPSS";
                    pD2.QualifiedName = "DdsRequiredServiceInstance.fieldNotifierQosProps";
                    pD2.Description = "List of configuration properties for Field notifiers that are required by the Service Instance.";
                    pD2.TypeDescriptors.Add(IDdsFieldQosPropsHelper.TypeDescriptor);
                    pD2.LowerMultiplicity = 0;
                    pD2.UpperMultiplicity = int.MaxValue;
                    pD2.LifeCycleStatus = "valid";

                    IPropertyDescriptor pD3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Optional single value with no element type descriptor, like DiscoveryType
                    // above.
                    pD3.Name = "RequiredServiceInstanceId";
                    pD3.XsdName = "REQUIRED-SERVICE-INSTANCE-ID";
                    pD3.QualifiedName = "DdsRequiredServiceInstance.requiredServiceInstanceId";
                    pD3.Description = "This attribute represents the ability to describe the required service instance ID.";
                    pD3.LowerMultiplicity = 0;
                    pD3.UpperMultiplicity = 1;
                    pD3.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
