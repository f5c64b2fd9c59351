/*
 * Lazily builds and caches the descriptor for the IPersistencyDeployment interface. After setting
 * the type's names, description and status, the getter records thirteen realized interface
 * descriptors, beginning with its own, and then appends six property descriptors. Two of them are
 * collections. DeploymentUris is ordered, unbounded and typed by the deployment URI helper.
 * RedundancyHandlings is unbounded and typed by three alternative redundancy descriptors. The
 * other four (maximum size, minimum size, update strategy and version) are optional single values
 * with no type descriptor attached.
 */
using System;
using System.ComponentModel;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    ///<summary cref="IPersistencyDeployment">
    /// This abstract meta-class serves as a base class for concrete classes representing different aspects of persistency.
    ///</summary>
    public class IPersistencyDeploymentHelper
    {
        /// <summary>
        /// Cached descriptor. It is assigned once inside the getter and returned unchanged on every
        /// later read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        ///<summary>
        /// Static "Lazy initialized" Property TypeDescriptor 
        ///</summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before the realized-interface list is filled. The self-reference in
                    // that list then reads this partly built descriptor instead of starting
                    // construction again.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPersistencyDeployment));
                    _typeDescriptor.XsdName = "IPersistencyDeployment";
                    _typeDescriptor.QualifiedName = "PersistencyDeployment";
                    _typeDescriptor.Description = "This abstract meta-class serves as a base class for concrete classes representing different aspects of persistency.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The deployment element descriptor's list stops at the identifiable,
                    // referrable and base object descriptors. This list also takes in the
                    // uploadable, packageable, collectable and variation point descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyDeploymentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableExclusivePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptorDeploymentUris = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorDeploymentUris.Name = "DeploymentUris";
                    propertyDescriptorDeploymentUris.XsdName = "DEPLOYMENT-URIS";
                    propertyDescriptorDeploymentUris.QualifiedName = "PersistencyDeployment.deploymentUri";
                    propertyDescriptorDeploymentUris.Description = "This aggregation represents the collection of URIs relevant for the enclosing PersistencyDeployment.";
                    propertyDescriptorDeploymentUris.TypeDescriptors.Add(IPersistencyDeploymentUriHelper.TypeDescriptor);
                    propertyDescriptorDeploymentUris.LowerMultiplicity = 0;
                    // An upper multiplicity of Int32.MaxValue, together with a lower of 0, allows
                    // any number of URIs, including none.
                    propertyDescriptorDeploymentUris.UpperMultiplicity = Int32.MaxValue;
                    // Of the properties built in these helpers, only DeploymentUris is marked
                    // ordered. RedundancyHandlings below is also unbounded but leaves IsOrdered
                    // unset.
                    propertyDescriptorDeploymentUris.IsOrdered = true;
                    propertyDescriptorDeploymentUris.LifeCycleStatus = "valid";
                    // MaximumAllowedSize and MinimumSustainedSize are each optional (0..1) and
                    // carry no type descriptor. Their descriptions give the unit as bytes.
                    IPropertyDescriptor propertyDescriptorMaximumAllowedSize = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorMaximumAllowedSize.Name = "MaximumAllowedSize";
                    propertyDescriptorMaximumAllowedSize.XsdName = "MAXIMUM-ALLOWED-SIZE";
                    propertyDescriptorMaximumAllowedSize.QualifiedName = "PersistencyDeployment.maximumAllowedSize";
                    propertyDescriptorMaximumAllowedSize.Description = "The value of this attribute represents the maximum size (unit: bytes) allowed at target-configuration time for the enclosing PersistencyDeployment.";
                    propertyDescriptorMaximumAllowedSize.LowerMultiplicity = 0;
                    propertyDescriptorMaximumAllowedSize.UpperMultiplicity = 1;
                    propertyDescriptorMaximumAllowedSize.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptorMinimumSustainedSize = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorMinimumSustainedSize.Name = "MinimumSustainedSize";
                    propertyDescriptorMinimumSustainedSize.XsdName = "MINIMUM-SUSTAINED-SIZE";
                    propertyDescriptorMinimumSustainedSize.QualifiedName = "PersistencyDeployment.minimumSustainedSize";
                    propertyDescriptorMinimumSustainedSize.Description = "The value of this attribute represents the minimum size (unit: bytes) guaranteed at deployment time for the enclosing PersistencyDeployment.";
                    propertyDescriptorMinimumSustainedSize.LowerMultiplicity = 0;
                    propertyDescriptorMinimumSustainedSize.UpperMultiplicity = 1;
                    propertyDescriptorMinimumSustainedSize.LifeCycleStatus = "valid";
                    // RedundancyHandlings admits three alternative element types: CRC, hash and
                    // M-out-of-N redundancy. Each is read from its own helper, which builds its
                    // descriptor on first use.
                    IPropertyDescriptor propertyDescriptorRedundancyHandlings = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorRedundancyHandlings.Name = "RedundancyHandlings";
                    propertyDescriptorRedundancyHandlings.XsdName = "REDUNDANCY-HANDLINGS";
                    propertyDescriptorRedundancyHandlings.QualifiedName = "PersistencyDeployment.redundancyHandling";
                    propertyDescriptorRedundancyHandlings.Description = "This aggregation represents the chosen approaches to handle redundancy.";
                    propertyDescriptorRedundancyHandlings.TypeDescriptors.Add(IPersistencyRedundancyCrcHelper.TypeDescriptor);
                    propertyDescriptorRedundancyHandlings.TypeDescriptors.Add(IPersistencyRedundancyHashHelper.TypeDescriptor);
                    propertyDescriptorRedundancyHandlings.TypeDescriptors.Add(IPersistencyRedundancyMOutOfNHelper.TypeDescriptor);
                    propertyDescriptorRedundancyHandlings.LowerMultiplicity = 0;
                    propertyDescriptorRedundancyHandlings.UpperMultiplicity = Int32.MaxValue;
                    propertyDescriptorRedundancyHandlings.LifeCycleStatus = "valid";
                    // UpdateStrategy is declared here for the deployment as a whole and again on
                    // the deployment element descriptor. Each declaration has its own qualified
                    // name and description.
                    IPropertyDescriptor propertyDescriptorUpdateStrategy = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorUpdateStrategy.Name = "UpdateStrategy";
                    propertyDescriptorUpdateStrategy.XsdName = "UPDATE-STRATEGY";
                    propertyDescriptorUpdateStrategy.QualifiedName = "PersistencyDeployment.updateStrategy";
                    propertyDescriptorUpdateStrategy.Description = "This attribute shall be used to specify the update strategy of the respective PersistencyDeployment as a whole.";
                    propertyDescriptorUpdateStrategy.LowerMultiplicity = 0;
                    propertyDescriptorUpdateStrategy.UpperMultiplicity = 1;
                    propertyDescriptorUpdateStrategy.LifeCycleStatus = "valid";
                    // Version is the last of the six properties. Like the size and strategy
                    // values, it is an optional single value without a type descriptor.
                    IPropertyDescriptor propertyDescriptorVersion = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorVersion.Name = "Version";
                    propertyDescriptorVersion.XsdName = "VERSION";
                    propertyDescriptorVersion.QualifiedName = "PersistencyDeployment.version";
                    propertyDescriptorVersion.Description = "The attribute represents the version of the [ARMetaClass{PersistencyFileStorage}] or [ARMetaClass{PersistencyKeyValueStorage}].";
                    propertyDescriptorVersion.LowerMultiplicity = 0;
                    propertyDescriptorVersion.UpperMultiplicity = 1;
                    propertyDescriptorVersion.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
