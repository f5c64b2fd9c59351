/*
 * Builds and caches the type descriptor for the CryptoCertificate interface on the first read of
 * TypeDescriptor. It sets the names, description, interface flag and a valid status. It then lists
 * the realized interface descriptors, including its own. Last, it adds a single optional IsPrivate
 * property.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to model a cryptographic certificate.
    /// </summary>
    public class ICryptoCertificateHelper
    {

        /// <summary>
        /// Null until first use; after that it holds the one cached descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
               if (_typeDescriptor == null)
               {
                   // The field is assigned before the interface list is filled, so the self-read
                   // in the first Add returns this object instead of recursing.
                   _typeDescriptor = new TypeDescriptor(typeof(ICryptoCertificate));
                   _typeDescriptor.XsdName = "ICryptoCertificate";
                   _typeDescriptor.QualifiedName = "CryptoCertificate";
                   _typeDescriptor.Description = "This meta-class represents the ability to model a cryptographic certificate.";
                   _typeDescriptor.IsInterface = true;
                   // Valid status, as for the IsPrivate property.
                   _typeDescriptor.LifeCycleStatus = "valid";

                   // ICryptoCertificate
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoCertificateHelper.TypeDescriptor);
                   // Identifiable
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                   // MultilanguageReferrable
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                   // Referrable
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                   // AutosarReferrableObject
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                   // AutosarObject
                   _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                   // IsPrivate
                   IPropertyDescriptor property = _typeDescriptor.PropertyDescriptors.AddNew();
                   // IsPrivate is the only property, and no entry is added to its TypeDescriptors
                   // in this code.
                   property.Name = "IsPrivate";
                   property.XsdName = "IS-PRIVATE";
                   property.QualifiedName = "CryptoCertificate.isPrivate";
                   property.Description = "This attribute controls the possibility to access the content of the CryptoCertificateSlot by Find() interfaces of the X509 Provider.";
                   // Range 0..1 makes the attribute optional and single-valued.
                   property.LowerMultiplicity = 0;
                   property.UpperMultiplicity = 1;
                   property.LifeCycleStatus = "valid";
               }
               // Returns the cached descriptor, both on later reads and to the nested read made
               // during the build.
               return _typeDescriptor;
            }
        }
    }
}
