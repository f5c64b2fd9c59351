/*
 * Builds, on first request, one cached metadata descriptor for the IPersistencyKeyValuePair
 * interface and hands that same object to every later caller. The descriptor records the element's
 * XSD and qualified names, its description, its lifecycle status and the interface descriptors it
 * realizes. It also holds two property descriptors: an optional InitValue, which may be any of
 * twelve value-specification kinds, and an optional ValueDataTypeRef. Other helpers link to this
 * type by reading the TypeDescriptor property, as the key-value storage helper does for its
 * KeyValuePairs property.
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
    /// This meta-class represents the ability to formally model a key-value pair in the context of the target-configuration of persistency.
    /// </summary>
    public class IPersistencyKeyValuePairHelper
    {
        /// <summary>
        /// This meta-class represents the ability to formally model a key-value pair in the context of the target-configuration of persistency.
        /// </summary>
        private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// This meta-class represents the ability to formally model a key-value pair in the context of the target-configuration of persistency.
        /// </summary>
        /// <value>
        /// Type descriptor for type '"<see cref="T:torneTec.DomainClasses.Autosar.V4xx.Implementation.IPersistencyKeyValuePair" />".
        /// </value>
        public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            // Each call returns the object held in the private static field, which is only set
            // inside this getter.
            get
            {
                // The null check means the construction block runs only while the field is still
                // unset. Every later read skips the block and returns the same instance, so a
                // change made to the descriptor through one caller is seen by all of them.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any other descriptor is requested. A nested
                    // read of this property, such as the self-entry below or a helper that points
                    // back here, then finds the field non-null and gets the partly built object
                    // instead of re-entering this block without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IPersistencyKeyValuePair));
                    _typeDescriptor.XsdName = "IPersistencyKeyValuePair";
                    _typeDescriptor.QualifiedName = "PersistencyKeyValuePair";
                    _typeDescriptor.Description = "This meta-class represents the ability to formally model a key-value pair in " +
                    "the context of the target-configuration of persistency.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The realized list starts with this descriptor itself and then adds the
                    // ancestor descriptors. Reading the property here returns the object under
                    // construction, as the field was set above.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyKeyValuePairHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyDeploymentElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // One variable serves every property. AddNew appends a fresh descriptor and
                    // returns it, and pd is filled in place, so each property's settings must sit
                    // between its own AddNew and the next one.
                    IPropertyDescriptor pd;
                    #region reference descriptors
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "InitValue";
                    pd.XsdName = "INIT-VALUE";
                    pd.QualifiedName = "PersistencyKeyValuePair.initValue";
                    pd.Description = "This aggregation represents the ability to define an initial value " +
                    "for the value side of the key-value pair. Please note that it does not make sense to configure " +
                    "an initial value if the [ARMetaClass{PersistencyDeploymentElement}]." +
                    "[ARMetaClassRole{updateStr ateg" +
                    "y}{PersistencyDeploymentEle" +
                    "ment}] is set to the value " +
                    "[ARMetaClassRole{delete}{PersistencyElementLevelUpdateStrategyEnum}]. " +
                    "This aggregation contains a variation point although it is not variant. " +
                    "Therefore, this variation point shall not exist in models. See constr_2638.";
                    // InitValue lists the same twelve value-specification descriptors as the
                    // choice interface built by IPersistencyKeyValuePair_InitValueHelper. Adding
                    // or removing a line here changes which kinds this descriptor records for the
                    // property.
                    pd.TypeDescriptors.Add(IApplicationAssocMapValueSpecificationHelper.TypeDescriptor);
                    pd.TypeDescriptors.Add(IApplicationRuleBasedValueSpecificationHelper.TypeDescriptor);
                    pd.TypeDescriptors.Add(IApplicationValueSpecificationHelper.TypeDescriptor);
                    pd.TypeDescriptors.Add(IArrayValueSpecificationHelper.TypeDescriptor);
                    pd.TypeDescriptors.Add(ICompositeRuleBasedValueSpecificationHelper.TypeDescriptor);
                    pd.TypeDescriptors.Add(IConstantReferenceHelper.TypeDescriptor);
                    pd.TypeDescriptors.Add(INotAvailableValueSpecificationHelper.TypeDescriptor);
                    pd.TypeDescriptors.Add(INumericalRuleBasedValueSpecificationHelper.TypeDescriptor);
                    pd.TypeDescriptors.Add(INumericalValueSpecificationHelper.TypeDescriptor);
                    pd.TypeDescriptors.Add(IRecordValueSpecificationHelper.TypeDescriptor);
                    pd.TypeDescriptors.Add(IReferenceValueSpecificationHelper.TypeDescriptor);
                    pd.TypeDescriptors.Add(ITextValueSpecificationHelper.TypeDescriptor);
                    // A lower bound of 0 and an upper bound of 1 make the initial value optional
                    // and single.
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "ValueDataTypeRef";
                    pd.XsdName = "VALUE-DATA-TYPE-REF";
                    pd.QualifiedName = "PersistencyKeyValuePair.valueDataType";
                    pd.Description = "This reference represents the data type applicable for the value of the key-value pair.";
                    // The value type is held through a reference object, so the property lists the
                    // reference descriptor rather than a data type descriptor.
                    pd.TypeDescriptors.Add(IAbstractImplementationDataTypeObjectRefHelper.TypeDescriptor);
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                    #endregion
                }
                // Returns the cached descriptor, whether it was just built or built on an earlier
                // call.
                return _typeDescriptor;
            }
        }
    }
}
