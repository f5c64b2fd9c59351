/*
 * Builds and caches, on first read, the descriptor for the ICryptoServiceNeeds interface. Besides
 * its names and description, it lists the realized interface descriptors, starting with itself and
 * the service-needs descriptor. It then adds four optional, single-valued properties: the
 * algorithm family, the algorithm mode, a free-text key description and a maximum key length. None
 * of the four is given a type descriptor, so this metadata limits them only by multiplicity.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// ICryptoServiceNeeds implementation helper
    /// </summary> 
    public class ICryptoServiceNeedsHelper 
    {
        #region Interface Helper
        /// <summary>
        /// Null until the getter first runs, then the one descriptor shared by all callers.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary> <see cref="ITypeDescriptor"/> for this type. </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read enters this branch. Every later read returns the descriptor
                // built here without touching it.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ICryptoServiceNeeds));
                    _typeDescriptor.XsdName = @"ICryptoServiceNeeds";
                    _typeDescriptor.QualifiedName = @"CryptoServiceNeeds";
                    _typeDescriptor.Description = @"Specifies the needs on the configuration of the CryptoServiceManager for one ConfigID (see Specification AUTOSAR_SWS_CSM.doc). An instance of this class is used to find out which ports of a software-component belong to this ConfigID.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field is already non-null here, so this nested read of the getter
                    // returns the descriptor under construction instead of starting another build.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The service-needs descriptor follows the self entry. The list ends with the
                    // base object descriptor. Unlike the key, primitive and mapping lists, it has
                    // no variation-point entry.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // AddNew appends a blank property descriptor and returns it for filling. The
                    // order of the four AddNew calls is the order in which the properties are
                    // listed.
                    IPropertyDescriptor property1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property1.Name = @"AlgorithmFamily";
                    property1.XsdName = @"ALGORITHM-FAMILY";
                    property1.QualifiedName = @"CryptoServiceNeeds.algorithmFamily";
                    property1.Description = @"This attribute represents a description of the family (e.g. AES) of crypto algorithm implemented by the crypto service use case.";
                    // Lower 0 and upper 1, repeated for each of the four properties, mean the
                    // value is either absent or present exactly once.
                    property1.LowerMultiplicity = 0;
                    property1.UpperMultiplicity = 1;
                    property1.LifeCycleStatus = "valid";
                    IPropertyDescriptor property2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property2.Name = @"AlgorithmMode";
                    property2.XsdName = @"ALGORITHM-MODE";
                    property2.QualifiedName = @"CryptoServiceNeeds.algorithmMode";
                    property2.Description = @"This meta-class has the ability to represent a crypto service use case.";
                    property2.LowerMultiplicity = 0;
                    property2.UpperMultiplicity = 1;
                    property2.LifeCycleStatus = "valid";
                    IPropertyDescriptor property3 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property3.Name = @"CryptoKeyDescription";
                    property3.XsdName = @"CRYPTO-KEY-DESCRIPTION";
                    property3.QualifiedName = @"CryptoServiceNeeds.cryptoKeyDescription";
                    property3.Description = @"This attribute allows for a verbal description of the applicable cryptographic key. The goal is to pass a hint for the integrator about how to treat the corresponding service use case.";
                    property3.LowerMultiplicity = 0;
                    property3.UpperMultiplicity = 1;
                    property3.LifeCycleStatus = "valid";
                    // The description gives this length in bits. Nothing here sets a unit or a
                    // range, so that rule is stated only in the text.
                    IPropertyDescriptor property4 = _typeDescriptor.PropertyDescriptors.AddNew();
                    property4.Name = @"MaximumKeyLength";
                    property4.XsdName = @"MAXIMUM-KEY-LENGTH";
                    property4.QualifiedName = @"CryptoServiceNeeds.maximumKeyLength";
                    property4.Description = @"The maximum length of a cryptographic key, that is used by the software-component or module for this configuration. Unit: bit.";
                    property4.LowerMultiplicity = 0;
                    property4.UpperMultiplicity = 1;
                    property4.LifeCycleStatus = "valid";
                }
                // Returns the cached descriptor, which is the same object on every call.
                return _typeDescriptor;
            }
        }   
        #endregion //Interface Helper
    } // class ICryptoServiceNeedsHelper
}
