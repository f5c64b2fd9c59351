/*
 * Builds and caches, on first read, the descriptor for the ICryptoServicePrimitive interface. It
 * names the type, flags it as an interface, and lists the same twelve realized interface
 * descriptors, in the same order, as the crypto key descriptor. It then adds three optional,
 * single-valued properties describing the algorithm: family, mode and secondary family. None of
 * these properties has a type descriptor. The primitive object-reference helper reads this
 * descriptor as the only allowed target of its Dest property, so reading that helper first also
 * builds this one.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// ICryptoServicePrimitive implementation helper
    /// </summary> 
    public class ICryptoServicePrimitiveHelper 
    {
        #region Interface Helper
        /// <summary>
        /// Null until the getter first runs; afterwards the single descriptor that every read
        /// returns.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary> <see cref="ITypeDescriptor"/> for this type. </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // This branch is entered only while the field is null, so the lists below are
                // filled once and never appended to again by this getter.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ICryptoServicePrimitive));
                    _typeDescriptor.XsdName = @"ICryptoServicePrimitive";
                    _typeDescriptor.QualifiedName = @"CryptoServicePrimitive";
                    _typeDescriptor.Description = @"This meta-class has the ability to represent a crypto primitive.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The nested read of the getter finds the field already set and returns it, so
                    // the primitive lists itself first instead of recursing.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // From here to the variation-point entry, the list matches the key
                    // descriptor's realized interfaces entry for entry.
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
                    // each of the three properties is then filled in the order it was added.
                    IPropertyDescriptor property1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property1.Name = @"AlgorithmFamily";
                    property1.XsdName = @"ALGORITHM-FAMILY";
                    property1.QualifiedName = @"CryptoServicePrimitive.algorithmFamily";
                    property1.Description = @"This attribute represents a description of the family (e.g. AES) of crypto algorithm implemented by the crypto primitive.";
                    property1.LowerMultiplicity = 0;
                    property1.UpperMultiplicity = 1;
                    property1.LifeCycleStatus = "valid";
                    IPropertyDescriptor property2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property2.Name = @"AlgorithmMode";
                    property2.XsdName = @"ALGORITHM-MODE";
                    property2.QualifiedName = @"CryptoServicePrimitive.algorithmMode";
                    property2.Description = @"This attribute represents a description of the mode of the crypto algorithm implemented by the crypto primitive.";
                    property2.LowerMultiplicity = 0;
                    property2.UpperMultiplicity = 1;
                    property2.LifeCycleStatus = "valid";
                    // AlgorithmSecondaryFamily is the third property. Like the first two, it has
                    // no type descriptor and a 0..1 multiplicity. Its description ties it to the
                    // hash used in a signature check.
                    IPropertyDescriptor property3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property3.Name = @"AlgorithmSecondaryFamily";
                    property3.XsdName = @"ALGORITHM-SECONDARY-FAMILY";
                    property3.QualifiedName = @"CryptoServicePrimitive.algorithmSecondaryFamily";
                    property3.Description = @"This attribute represents a further description of the secondary family of crypto algorithm implemented by the crypto primitive. The secondary family is needed for the specification of the hash algorithm for a signature check, e.g. using RSA.";
                    property3.LowerMultiplicity = 0;
                    property3.UpperMultiplicity = 1;
                    property3.LifeCycleStatus = "valid";
                }
                // Every caller gets the same cached object, built on the first read.
                return _typeDescriptor;
            }
        }   
        #endregion //Interface Helper
    } // class ICryptoServicePrimitiveHelper
}
