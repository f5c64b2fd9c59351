namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using global::System;
    using global::System.Text;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This meta-class represents the ability to define a mapping between an existing data type in a key-value-storage stored by a previous version to a new data type used on application software level in the current version.
    /// </summary>
    public class IPersistencyKeyValueDataTypeMappingHelper
    {
        /// <summary>
        /// This meta-class represents the ability to define a mapping between an existing data type in a key-value-storage stored by a previous version to a new data type used on application software level in the current version.
        /// </summary>
        private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// This meta-class represents the ability to define a mapping between an existing data type in a key-value-storage stored by a previous version to a new data type used on application software level in the current version.
        /// </summary>
        /// <value>
        /// Type descriptor for type '"<see cref="T:torneTec.DomainClasses.Autosar.V4xx.Implementation.IPersistencyKeyValueDataTypeMapping" />".
        /// </value>
        public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once on first read and cached; there is no lock, so two
                // threads reading together may each build one and the last assignment wins.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any property is filled in, so the
                    // self-reference two steps below finds it non-null and gets this same
                    // half-built descriptor instead of recursing without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IPersistencyKeyValueDataTypeMapping));
                    _typeDescriptor.XsdName = "IPersistencyKeyValueDataTypeMapping";
                    // The qualified name drops the leading "I" of the XSD name, so lookups by
                    // meta-class name and by exchange-format name use different strings.
                    _typeDescriptor.QualifiedName = "PersistencyKeyValueDataTypeMapping";
                    _typeDescriptor.Description = "This meta-class represents the ability to define a mapping between " +
                    "an existing data type in a key-value-storage stored by a previous version to a " +
                    "new data type used on application software level in the current version.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The type lists itself among its realized interfaces; this only works because
                    // the field was already set above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyKeyValueDataTypeMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDescribableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor pd;
                    #region reference descriptors
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "CurrentDataTypeRef";
                    pd.XsdName = "CURRENT-DATA-TYPE-REF";
                    pd.QualifiedName = "PersistencyKeyValueDataTypeMapping.currentDataType";
                    pd.Description = "This reference identifies the current data type for an existing key-value-pair in the context " +
                    "of the enclosing PersistencyKeyValueStorageInterface.";
                    pd.TypeDescriptors.Add(IAutosarDataTypeObjectRefHelper.TypeDescriptor);
                    // Lower 0 and upper 1 make this reference optional and single-valued.
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                    #endregion
                    #region attribute descriptors
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "PreviousContractVersion";
                    pd.XsdName = "PREVIOUS-CONTRACT-VERSION";
                    pd.QualifiedName = "PersistencyKeyValueDataTypeMapping.previousContractVersion";
                    pd.Description = "This attribute identifies the contract version in which the previousDataType was used.";
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "PreviousDataTypeRef";
                    pd.XsdName = "PREVIOUS-DATA-TYPE-REF";
                    pd.QualifiedName = "PersistencyKeyValueDataTypeMapping.previousDataType";
                    pd.Description = "This reference identifies the previous data type in a key-value-pair existing in the context " +
                    "of the enclosing PersistencyKeyValueStorageInterface.";
                    pd.TypeDescriptors.Add(IAutosarDataTypeObjectRefHelper.TypeDescriptor);
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "PreviousExecutableVersion";
                    pd.XsdName = "PREVIOUS-EXECUTABLE-VERSION";
                    pd.QualifiedName = "PersistencyKeyValueDataTypeMapping.previousExecutableVersion";
                    // The "removed" status is set both in the text and in LifeCycleStatus below;
                    // tooling that filters on status reads the property, not the description.
                    pd.Description = "This attribute identifies the version of the Executable in which " +
                    "the previousDataType was used. [LifeCycleStatus = REMOVED!!!]";
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    // The descriptor is still registered so that older models carrying this
                    // element can be read, while its status marks it as no longer valid.
                    pd.LifeCycleStatus = "removed";
                    #endregion
                }
                return _typeDescriptor;
            }
        }
    }
}
