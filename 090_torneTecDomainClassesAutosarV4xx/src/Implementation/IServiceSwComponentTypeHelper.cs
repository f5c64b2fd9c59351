/*
 * Lazily builds and caches the metadata descriptor for IServiceSwComponentType, covering its
 * names, description, recommended package and realized interfaces. The field is assigned before
 * the realized-interface list is filled, so the entry naming this same helper returns the instance
 * being built rather than recursing. Every later read returns that one cached object. After the
 * self reference, the realized list matches the one built for IServiceProxySwComponentType entry
 * for entry, and no property descriptors are added.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper class for interface IServiceSwComponentType.
    /// </summary>
    public class IServiceSwComponentTypeHelper
    {
        /// <summary>
        /// Holds the shared descriptor once it is built; the field is null only before the first
        /// read.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Meta information of interface IServiceSwComponentType.
        /// </summary>
        /// <returns>Requested <see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/> object.</returns>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            // The first call builds the descriptor; every later call returns the cached instance.
            get
            {
                #region Type description of interface
                if (_typeDescriptor == null)
                {
                    // The assignment comes first so that the self-referencing Add below reads a
                    // non-null field instead of starting another build.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IServiceSwComponentType));
                    _typeDescriptor.XsdName = "IServiceSwComponentType";
                    _typeDescriptor.QualifiedName = "ServiceSwComponentType";
                    // Stored as given. The restriction it states, that instances belong only to
                    // the ECU configuration phase, is not checked anywhere in this code.
                    _typeDescriptor.Description = "ServiceSwComponentType is used for configuring services for a given ECU. Instances of this class are only to be created in ECU Configuration phase for the specific purpose of the service configuration.";
                    _typeDescriptor.IsInterface = true;
                    // Same recommended package value as the one set for
                    // IServiceProxySwComponentType.
                    _typeDescriptor.RecommendedPackage = "SwComponentTypes";
                    _typeDescriptor.LifeCycleStatus = @"valid";

                    // inherits meta information from interface ...
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceSwComponentTypeHelper.TypeDescriptor);
                    // Each helper read here is built on first access if it is not built yet.
                    // Together with the self entry above, 16 interfaces are recorded.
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
                    // The only Foundation-namespace entry, which closes the list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    
                }
                #endregion
            
                // Returns the cached descriptor, which is the same object on every call.
                return _typeDescriptor;
            }
        }
    }
}
