/*
 * Builds, on first read, one cached type descriptor for the IDdsProvidedServiceInstance interface
 * and returns that same instance afterwards. While it is being built, it reads the TypeDescriptor
 * of sixteen helpers, this one included, and adds each to the realized-interface list. Each of
 * those reads makes that helper build and cache its own descriptor if it has not yet done so. It
 * then adds five property descriptors in a fixed order. Three are optional single values. Two are
 * unbounded lists, and each list names the descriptor of its element type.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// \'DdsProvidedServiceInstance\' helper class.
    /// </summary>
    public class IDdsProvidedServiceInstanceHelper
    {
        /// <summary>
        /// Null until the first TypeDescriptor read. It then holds the only instance this helper
        /// ever returns.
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
                    // The field is set here, before any other helper is read. Any read of this
                    // getter during the steps below, directly or through a helper that refers back
                    // here, therefore returns this partly built instance instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IDdsProvidedServiceInstance));
                    _typeDescriptor.XsdName = "IDdsProvidedServiceInstance";
                    _typeDescriptor.QualifiedName = "DdsProvidedServiceInstance";
                    _typeDescriptor.Description = "This meta-class represents the ability to describe the existence and configuration of a provided service instance in a concrete implementation on top of DDS.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The descriptor lists itself first. The other entries cover the interfaces
                    // this one realizes, directly and through inheritance, in the order they are
                    // added, ending with IAutosarObject.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsProvidedServiceInstanceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsServiceInstancePropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IProvidedApServiceInstanceHelper.TypeDescriptor);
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

                    // Properties are appended in the order written here, so any consumer that
                    // walks PropertyDescriptors sees DiscoveryType first and ServiceInstanceId
                    // last.
                    IPropertyDescriptor pD = _typeDescriptor.PropertyDescriptors.AddNew();
                    pD.Name = "DiscoveryType";
                    pD.XsdName = "DISCOVERY-TYPE";
                    pD.QualifiedName = "DdsProvidedServiceInstance.discoveryType";
                    pD.Description = "Discovery protocol.";
                    pD.LowerMultiplicity = 0;
                    pD.UpperMultiplicity = 1;
                    pD.LifeCycleStatus = "valid";

                    IPropertyDescriptor pD0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Name and XsdName use the plural with a doubled s, while QualifiedName keeps
                    // eventQosProps. Code that matches on one of these strings must use that exact
                    // form.
                    pD0.Name = "EventQosPropss";
                    pD0.XsdName = "EVENT-QOS-PROPSS";
                    pD0.QualifiedName = "DdsProvidedServiceInstance.eventQosProps";
                    pD0.Description = "List of configuration properties for the Events that are provided by the Service Instance.";
                    // The element type of the list is IDdsEventQosProps. Reading it here builds
                    // that descriptor on first use.
                    pD0.TypeDescriptors.Add(IDdsEventQosPropsHelper.TypeDescriptor);
                    pD0.LowerMultiplicity = 0;
                    // int.MaxValue as the upper bound, together with a lower bound of 0, lets the
                    // list be empty or hold any number of entries.
                    pD0.UpperMultiplicity = int.MaxValue;
                    pD0.LifeCycleStatus = "valid";

                    IPropertyDescriptor pD1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pD1.Name = "FieldNotifierQosPropss";
                    pD1.XsdName = "FIELD-NOTIFIER-QOS-PROPSS";
                    pD1.QualifiedName = "DdsProvidedServiceInstance.fieldNotifierQosProps";
                    pD1.Description = "List of configuration properties for Field notifiers that are provided by the Service Instance.";
                    // Field notifiers reuse the field QoS descriptor, IDdsFieldQosProps, as their
                    // element type.
                    pD1.TypeDescriptors.Add(IDdsFieldQosPropsHelper.TypeDescriptor);
                    pD1.LowerMultiplicity = 0;
                    pD1.UpperMultiplicity = int.MaxValue;
                    pD1.LifeCycleStatus = "valid";

                    IPropertyDescriptor pD2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pD2.Name = "ResourceIdentifierType";
                    pD2.XsdName = "RESOURCE-IDENTIFIER-TYPE";
                    pD2.QualifiedName = "DdsProvidedServiceInstance.resourceIdentifierType";
                    pD2.Description = "Type of resource identification scheme.";
                    pD2.LowerMultiplicity = 0;
                    pD2.UpperMultiplicity = 1;
                    pD2.LifeCycleStatus = "valid";

                    // No element type descriptor is added for this single-valued property or for
                    // the other two single-valued properties.
                    IPropertyDescriptor pD3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    pD3.Name = "ServiceInstanceId";
                    pD3.XsdName = "SERVICE-INSTANCE-ID";
                    pD3.QualifiedName = "DdsProvidedServiceInstance.serviceInstanceId";
                    pD3.Description = "Identification number that is used by DDS to identify DomainParticipants associated with an instance of the service.";
                    pD3.LowerMultiplicity = 0;
                    pD3.UpperMultiplicity = 1;
                    pD3.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
