/*
 * Provides the metadata descriptor for the IPersistencyKeyValueStorageInterface interface, built
 * on first read and cached in a static field. It lists sixteen realized interface descriptors,
 * starting with itself and ending with the base object descriptor. It defines three properties: an
 * unbounded DataElements collection of persistency data elements, an unbounded
 * DataTypeForSerializationRefs collection of data type references, and an optional single
 * DataTypeMapping. That last property links this descriptor to the one from
 * IPersistencyKeyValueDataTypeMappingHelper, so the first read here may build that descriptor too.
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
    /// This meta-class provides the ability to implement a [ARMetaClass{PortInterface}] for supporting persistency use cases for data.
    /// </summary>
    public class IPersistencyKeyValueStorageInterfaceHelper
    {
        /// <summary>
        /// This meta-class provides the ability to implement a [ARMetaClass{PortInterface}] for supporting persistency use cases for data.
        /// </summary>
        private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// This meta-class provides the ability to implement a [ARMetaClass{PortInterface}] for supporting persistency use cases for data.
        /// </summary>
        /// <value>
        /// Type descriptor for type '"<see cref="T:torneTec.DomainClasses.Autosar.V4xx.Implementation.IPersistencyKeyValueStorageInterface" />".
        /// </value>
        public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The null test limits construction to the first read; every later call returns
                // the stored object.
                if (_typeDescriptor == null)
                {
                    // Assigning the field before any Add means the self-entry in the realized
                    // list, and any helper that reads this property while it is being built, gets
                    // this instance rather than starting construction again.
                    _typeDescriptor = new TypeDescriptor(typeof(IPersistencyKeyValueStorageInterface));
                    _typeDescriptor.XsdName = "IPersistencyKeyValueStorageInterface";
                    _typeDescriptor.QualifiedName = "PersistencyKeyValueStorageInterface";
                    _typeDescriptor.Description = "This meta-class provides the ability to implement a [ARMetaClass{PortInterface}] " +
                    "for supporting persistency use cases for data.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Every Add reads another helper's TypeDescriptor, so the first read here may
                    // cascade into building those descriptors as well.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyKeyValueStorageInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    #region reference descriptors
                    IPropertyDescriptor pd;
                    // AddNew appends and returns an empty property descriptor. pd is then filled
                    // in and later reused for the next property, so settings for one property
                    // belong before the following AddNew.
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "DataElements";
                    pd.XsdName = "DATA-ELEMENTS";
                    pd.QualifiedName = "PersistencyKeyValueStorageInterface.dataElement";
                    pd.Description = "This aggregation represents the collection of PersistencyDataElements in the " +
                    "context of the enclosing Persistency KeyValueStorageInterface.";
                    // Data elements are aggregated directly, so the element type is the data
                    // element descriptor itself, not a reference descriptor.
                    pd.TypeDescriptors.Add(IPersistencyDataElementHelper.TypeDescriptor);
                    pd.LowerMultiplicity = 0;
                    // Int32.MaxValue with a lower bound of 0 allows no data elements or any number
                    // of them.
                    pd.UpperMultiplicity = Int32.MaxValue;
                    pd.LifeCycleStatus = "valid";
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Unlike DataElements, this property holds references, and its name is plural
                    // to match its unbounded upper bound.
                    pd.Name = "DataTypeForSerializationRefs";
                    pd.XsdName = "DATA-TYPE-FOR-SERIALIZATION-REFS";
                    pd.QualifiedName = "PersistencyKeyValueStorageInterface.dataTypeForSerialization";
                    pd.Description = "This reference identifies the AbstractImplementationData Types that shall be supported " +
                    "for storing in a key-value storage in addition to the types already determined " +
                    "from tha aggregation of PersistencyDataElement.";
                    // The data types are held through reference objects, so the reference
                    // descriptor is listed rather than the data type descriptor.
                    pd.TypeDescriptors.Add(IAbstractImplementationDataTypeObjectRefHelper.TypeDescriptor);
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = Int32.MaxValue;
                    pd.LifeCycleStatus = "valid";
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    // The name is singular here, matching the upper bound of 1 set below, even
                    // though the description speaks of a collection of rules.
                    pd.Name = "DataTypeMapping";
                    pd.XsdName = "DATA-TYPE-MAPPING";
                    pd.QualifiedName = "PersistencyKeyValueStorageInterface.dataTypeMapping";
                    pd.Description = "This aggregation provides a collection of replacement rules " +
                    "for data types used in the context of the enclosing PersistencyKeyValueStorageInterface.";
                    // This links the interface to the mapping descriptor. Reading it here builds
                    // that descriptor if it is not yet cached.
                    pd.TypeDescriptors.Add(IPersistencyKeyValueDataTypeMappingHelper.TypeDescriptor);
                    pd.LowerMultiplicity = 0;
                    // Lower 0 and upper 1 make the mapping optional, with at most one per
                    // interface.
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                    #endregion
                }
                // Returns the stored descriptor, built now or on an earlier call.
                return _typeDescriptor;
            }
        }
    }
}
