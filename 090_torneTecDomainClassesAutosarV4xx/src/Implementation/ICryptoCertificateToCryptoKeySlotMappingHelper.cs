/*
 * Lazily builds and caches the descriptor for a mapping between crypto certificates and crypto key
 * slots. It realizes only itself and the common object root. It describes two reference
 * properties: an optional single certificate reference, and a key-slot reference list typed by the
 * key-slot reference descriptor. Both target types are resolved through their helpers, so the
 * first read here also builds those descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
public class ICryptoCertificateToCryptoKeySlotMappingHelper
{
private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
{
get
{
if (_typeDescriptor == null)
{
// Assigned before the self-reference below, so that lookup returns this object instead of
// recursing.
_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICryptoCertificateToCryptoKeySlotMapping));
_typeDescriptor.XsdName = "ICryptoCertificateToCryptoKeySlotMapping";
_typeDescriptor.QualifiedName = "CryptoCertificateToCryptoKeySlotMapping" ;
_typeDescriptor.Description = "This meta-class represents the ability to define a mapping between a CryptoKeySlot and a CryptoCertificate.";
_typeDescriptor.IsInterface = true;
_typeDescriptor.LifeCycleStatus = "valid" ;
_typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoCertificateToCryptoKeySlotMappingHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property0;
property0 = _typeDescriptor.PropertyDescriptors.AddNew();
property0.Name = "CryptoCertificateRef";
property0.XsdName = "CRYPTO-CERTIFICATE-REF";
property0.QualifiedName = "CryptoCertificateToCryptoKeySlotMapping.cryptoCertificate" ;
property0.Description = "This reference represents the mapped cryptoCertificate.";
// The certificate side is typed by the certificate reference descriptor, not the certificate
// descriptor itself, and allows zero or one value.
property0.TypeDescriptors.Add(ICryptoCertificateObjectRefHelper.TypeDescriptor);
property0.LowerMultiplicity = 0;
property0.UpperMultiplicity = 1;
property0.LifeCycleStatus = "valid" ;
torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property1;
property1 = _typeDescriptor.PropertyDescriptors.AddNew();
property1.Name = "CryptoKeySlotRefs";
property1.XsdName = "CRYPTO-KEY-SLOT-REFS";
property1.QualifiedName = "CryptoCertificateToCryptoKeySlotMapping.cryptoKeySlot" ;
property1.Description = "This reference represents the mapped cryptoKeySlot.";
// Unlike the certificate side, the upper multiplicity is 2, so between zero and two key-slot
// references are allowed.
property1.TypeDescriptors.Add(ICryptoKeySlotObjectRefHelper.TypeDescriptor);
property1.LowerMultiplicity = 0;
property1.UpperMultiplicity = 2;
property1.LifeCycleStatus = "valid" ;
}
return _typeDescriptor;
}
}
}
}
