/*
 * Builds the metadata descriptor for IServiceProxySwComponentType once, on first read, and keeps
 * it in a static field for all later reads. The descriptor carries the names, a long description,
 * a recommended package and the chain of interfaces it realizes, each taken from another helper's
 * lazily built TypeDescriptor. The field is assigned before that chain is read, so the first
 * entry, which names this same helper, returns the instance under construction. No property
 * descriptors are added, so this type declares no properties of its own here.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for interface IServiceProxySwComponentType.
    /// </summary>
    public class IServiceProxySwComponentTypeHelper
    {
        /// <summary>
        /// Null until the first read, then the single shared instance that is returned to every
        /// caller.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Meta information of interface IServiceProxySwComponentType.
        /// </summary>
        /// <returns>Requested <see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/> object.</returns>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            // The first read runs the block below; every later read returns the cached object
            // directly.
            get
            {
                #region Type description of interface
                if (_typeDescriptor == null)
                {
                    // The field is set before the Add calls below, which stops the
                    // self-referencing entry from recursing into this getter again.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IServiceProxySwComponentType));
                    _typeDescriptor.XsdName = "IServiceProxySwComponentType";
                    _typeDescriptor.QualifiedName = "ServiceProxySwComponentType";
                    // Stored verbatim, including the asterisk-marked rules; nothing in this code
                    // checks or enforces the rules that the text describes.
                    _typeDescriptor.Description = "This class provides the ability to express a software-component which provides access to an internal service for remote ECUs. It acts as a proxy for the service providing access to the service. An important use case is the request of vehicle mode switches: Such requests can be communicated via sender-receiver interfaces across ECU boundaries, but the mode manager being responsible to perform the mode switches is an AUTOSAR Service which is located in the Basic Software and is not visible in the VFB view. To handle this situation, a ServiceProxySwComponentType will act as proxy for the mode manager. It will have R-Ports to be connected with the mode requestors on VFB level and Service-Ports to be connected with the local mode manager at ECU integration time. Apart from the semantics, a ServiceProxySwComponentType has these specific properties: * A prototype of it can be mapped to more than one ECUs in the system description. * Exactly one additional instance of it will be created in the ECU-Extract per ECU to which the prototype has been mapped. * For remote communication, it can have only R-Ports with sender-receiver interfaces and 1:n semantics. * There shall be no connectors between two prototypes of any ServiceProxySwComponentType.";
                    _typeDescriptor.IsInterface = true;
                    // The recommended package has the same value as the one set for
                    // IServiceSwComponentType.
                    _typeDescriptor.RecommendedPackage = "SwComponentTypes";
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    // inherits meta information from interface ...
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceProxySwComponentTypeHelper.TypeDescriptor);
                    // The line above adds the descriptor to its own realized list. The entries
                    // from here run from IAtomicSwComponentType to the Foundation IAutosarObject
                    // helper, 16 in all when the self entry is counted.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtomicSwComponentTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwComponentTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    // Only this last entry comes from the Foundation namespace; every other entry
                    // is a V4xx helper.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    
                }
                #endregion
            
                // Returns the same instance on every call.
                return _typeDescriptor;
            }
        }
    }
}
