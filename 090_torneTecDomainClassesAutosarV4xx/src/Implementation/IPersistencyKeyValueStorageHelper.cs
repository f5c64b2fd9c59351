/*
 * Supplies the metadata descriptor for the IPersistencyKeyValueStorage interface, built lazily on
 * first read and cached in a static field. Besides names, description and lifecycle status, it
 * lists fourteen realized interface descriptors, itself first. It has one property, KeyValuePairs,
 * an optional and unbounded collection whose element type is the key-value pair descriptor.
 * Reading this property therefore also builds that helper's descriptor if no earlier call has.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using global::System;
    using global::System.Text;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This meta-class represents the ability to model a key-value storage on target-configuration level.
    /// </summary>
    public class IPersistencyKeyValueStorageHelper
    {
        /// <summary>
        /// This meta-class represents the ability to model a key-value storage on target-configuration level.
        /// </summary>
        private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// This meta-class represents the ability to model a key-value storage on target-configuration level.
        /// </summary>
        /// <value>
        /// Type descriptor for type '"<see cref="T:torneTec.DomainClasses.Autosar.V4xx.Implementation.IPersistencyKeyValueStorage" />".
        /// </value>
        public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Construction happens only while the field is null; later reads go straight to
                // the return.
                if (_typeDescriptor == null)
                {
                    // Storing the new object before the Add calls below lets the self-entry two
                    // lines down resolve to this same instance. Without that, the nested read
                    // would re-enter the construction block.
                    _typeDescriptor = new TypeDescriptor(typeof(IPersistencyKeyValueStorage));
                    _typeDescriptor.XsdName = "IPersistencyKeyValueStorage";
                    _typeDescriptor.QualifiedName = "PersistencyKeyValueStorage";
                    _typeDescriptor.Description = "This meta-class represents the ability to model a key-value storage on target-configuration level.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyKeyValueStorageHelper.TypeDescriptor);
                    // Each Add reads another helper's cached descriptor, building it first if it
                    // does not exist yet.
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
                    #region reference descriptors
                    IPropertyDescriptor pd;
                    // The single property descriptor is appended to the list and then filled in
                    // through pd.
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "KeyValuePairs";
                    pd.XsdName = "KEY-VALUE-PAIRS";
                    pd.QualifiedName = "PersistencyKeyValueStorage.keyValuePair";
                    pd.Description = "This aggregation represents the key-value-pairs owned by the enclosing [ARMetaClass{PersistencyKeyValueStorage}].";
                    // Only the key-value pair descriptor is listed as an element type, which ties
                    // the storage to the descriptor built in IPersistencyKeyValuePairHelper.
                    pd.TypeDescriptors.Add(IPersistencyKeyValuePairHelper.TypeDescriptor);
                    pd.LowerMultiplicity = 0;
                    // Int32.MaxValue is the largest bound the field can hold. With a lower bound
                    // of 0, a storage may own no pairs or many, unlike the single-valued
                    // properties elsewhere whose upper bound is 1.
                    pd.UpperMultiplicity = Int32.MaxValue;
                    pd.LifeCycleStatus = "valid";
                    #endregion
                }
                // Returns the cached instance, freshly built or from an earlier call.
                return _typeDescriptor;
            }
        }
    }
}
