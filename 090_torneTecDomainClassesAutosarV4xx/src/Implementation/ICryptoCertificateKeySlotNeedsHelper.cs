/*
 * Lazily builds and caches the descriptor for CryptoCertificateKeySlotNeeds. This interface is
 * described only by its metadata and its chain of realized interface descriptors, from its own
 * self-reference through the crypto and service needs interfaces down to the common object root.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
public class ICryptoCertificateKeySlotNeedsHelper
{
private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
{
get
{
if (_typeDescriptor == null)
{
// Assigning the field first lets the self-reference below return this descriptor rather than
// re-entering the initializer.
_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICryptoCertificateKeySlotNeeds));
_typeDescriptor.XsdName = "ICryptoCertificateKeySlotNeeds";
_typeDescriptor.QualifiedName = "CryptoCertificateKeySlotNeeds" ;
_typeDescriptor.Description = "This meta-class shall be taken to indicate that the SwcServiceDependecy modeled with this kind of ServiceNeeds defines a relationship between a CryptoKeySlot and a CryptoCertificate.";
_typeDescriptor.IsInterface = true;
_typeDescriptor.LifeCycleStatus = "candidate" ;
_typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoCertificateKeySlotNeedsHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoNeedsHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
// This type adds no property descriptors of its own, unlike most neighbouring helpers.
_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
}
return _typeDescriptor;
}
}
}
}
