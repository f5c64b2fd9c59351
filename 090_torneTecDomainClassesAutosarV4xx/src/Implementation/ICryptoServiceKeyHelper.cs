/*
 * Builds the metadata descriptor for the ICryptoServiceKey interface on first read, caches it in a
 * static field and returns that same instance on every later read. The descriptor holds the type's
 * schema name, qualified name and description, is flagged as an interface, and lists the
 * descriptors of every interface the type realizes. It then adds five properties, all optional and
 * single-valued. Reading this getter also makes each helper it names build its own descriptor if
 * it has not yet done so. The object-reference helper for crypto keys reads this descriptor in
 * turn as the allowed target of its Dest property.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// ICryptoServiceKey implementation helper
    /// </summary> 
    public class ICryptoServiceKeyHelper 
    {
        #region Interface Helper
        /// <summary>
        /// Stays null until the getter first runs. From then on it holds the one descriptor handed
        /// to every caller, and nothing in this class sets it back to null.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary> <see cref="ITypeDescriptor"/> for this type. </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Everything in this branch runs only while the field is null, which means only on
                // the first read. Later reads go straight to the return below with the descriptor
                // already built.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any list is filled. The self-reference in the
                    // realized-interface list depends on this order.
                    _typeDescriptor = new TypeDescriptor(typeof(ICryptoServiceKey));
                    _typeDescriptor.XsdName = @"ICryptoServiceKey";
                    _typeDescriptor.QualifiedName = @"CryptoServiceKey";
                    _typeDescriptor.Description = @"This meta-class has the ability to represent a crypto key.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This reads the getter from inside itself. The field is already non-null at
                    // this point, so the call returns the half-built descriptor instead of
                    // recursing, and the type lists itself as its first realized interface. If the
                    // assignment above were moved after this line, the getter would call itself
                    // without end.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each helper read from here on builds its own descriptor on first use. These
                    // additions are listed in the order they are made, from the uploadable
                    // descriptors down to the variation-point one.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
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
                    // AddNew appends a blank property descriptor to the type and returns it, and
                    // the property is then filled in place. All five properties of this type get
                    // lower 0 and upper 1, meaning the value is either absent or present once.
                    IPropertyDescriptor property1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property1.Name = @"AlgorithmFamily";
                    property1.XsdName = @"ALGORITHM-FAMILY";
                    property1.QualifiedName = @"CryptoServiceKey.algorithmFamily";
                    property1.Description = @"This attribute represent the description of the family of the applicable crypto algorithm.";
                    property1.LowerMultiplicity = 0;
                    property1.UpperMultiplicity = 1;
                    property1.LifeCycleStatus = "valid";
                    IPropertyDescriptor property2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property2.Name = @"DevelopmentValue";
                    property2.XsdName = @"DEVELOPMENT-VALUE";
                    property2.QualifiedName = @"CryptoServiceKey.developmentValue";
                    property2.Description = @"This aggregation represents the ability to assign a specific value to the crypto key as part of the system description. This value can then be taken for the development of the respective ECU. This aggregation contains a variation point although it is not variant. Therefore, this variation point shall not exist in models. See constr_2638.";
                    // The twelve descriptors added next are the kinds of value specification the
                    // DevelopmentValue property may hold. The same twelve names appear in the
                    // description of the ICryptoServiceKey_DevelopmentValue descriptor, but this
                    // property lists them directly and does not reference that descriptor.
                    property2.TypeDescriptors.Add(IApplicationAssocMapValueSpecificationHelper.TypeDescriptor);
                    property2.TypeDescriptors.Add(IApplicationRuleBasedValueSpecificationHelper.TypeDescriptor);
                    property2.TypeDescriptors.Add(IApplicationValueSpecificationHelper.TypeDescriptor);
                    property2.TypeDescriptors.Add(IArrayValueSpecificationHelper.TypeDescriptor);
                    property2.TypeDescriptors.Add(ICompositeRuleBasedValueSpecificationHelper.TypeDescriptor);
                    property2.TypeDescriptors.Add(IConstantReferenceHelper.TypeDescriptor);
                    property2.TypeDescriptors.Add(INotAvailableValueSpecificationHelper.TypeDescriptor);
                    property2.TypeDescriptors.Add(INumericalRuleBasedValueSpecificationHelper.TypeDescriptor);
                    property2.TypeDescriptors.Add(INumericalValueSpecificationHelper.TypeDescriptor);
                    property2.TypeDescriptors.Add(IRecordValueSpecificationHelper.TypeDescriptor);
                    property2.TypeDescriptors.Add(IReferenceValueSpecificationHelper.TypeDescriptor);
                    property2.TypeDescriptors.Add(ITextValueSpecificationHelper.TypeDescriptor);
                    property2.LowerMultiplicity = 0;
                    property2.UpperMultiplicity = 1;
                    property2.LifeCycleStatus = "valid";
                    IPropertyDescriptor property3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property3.Name = @"KeyGeneration";
                    property3.XsdName = @"KEY-GENERATION";
                    property3.QualifiedName = @"CryptoServiceKey.keyGeneration";
                    property3.Description = @"This attribute describes how a the specific cryptographic key is created.";
                    property3.LowerMultiplicity = 0;
                    property3.UpperMultiplicity = 1;
                    property3.LifeCycleStatus = "valid";
                    IPropertyDescriptor property4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property4.Name = @"KeyStorageType";
                    property4.XsdName = @"KEY-STORAGE-TYPE";
                    property4.QualifiedName = @"CryptoServiceKey.keyStorageType";
                    property4.Description = @"This attribute describes where the enclosing cryptographic key shall be stored. AUTOSAR reserves specific values for this attributes but it is possible to insert custom values as well.";
                    property4.LowerMultiplicity = 0;
                    property4.UpperMultiplicity = 1;
                    property4.LifeCycleStatus = "valid";
                    IPropertyDescriptor property5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Length is given no type descriptor, and neither are AlgorithmFamily,
                    // KeyGeneration or KeyStorageType. Of the five properties, only
                    // DevelopmentValue limits its content types here. By its description, Length
                    // is counted in bits, but nothing here sets a unit or range.
                    property5.Name = @"Length";
                    property5.XsdName = @"LENGTH";
                    property5.QualifiedName = @"CryptoServiceKey.length";
                    property5.Description = @"This attribute describes the length of the cryptographic key in bits.";
                    property5.LowerMultiplicity = 0;
                    property5.UpperMultiplicity = 1;
                    property5.LifeCycleStatus = "valid";
                }
                // Every caller receives the same cached object, whether the branch above ran on
                // this call or on an earlier one.
                return _typeDescriptor;
            }
        }   
        #endregion //Interface Helper
    } // class ICryptoServiceKeyHelper
}
