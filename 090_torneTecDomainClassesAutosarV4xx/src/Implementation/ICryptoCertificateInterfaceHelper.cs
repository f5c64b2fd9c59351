/*
 * Builds, on the first read of TypeDescriptor, the single shared descriptor for
 * CryptoCertificateInterface and caches it, so every later read returns the same object. The
 * descriptor carries the XML name, qualified name, description and life-cycle status. It also
 * lists the interface descriptors it realizes and two optional attribute properties. Because each
 * realized interface is fetched from its own helper, the first read here also builds every one of
 * those helpers' descriptors if they do not exist yet.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
public class ICryptoCertificateInterfaceHelper
{
/// <summary>
/// Null until the first read of TypeDescriptor; from then on it holds the cached descriptor.
/// </summary>
private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
{
get
{
if (_typeDescriptor == null)
{
// The field is assigned before any helper is consulted, so the self-reference a few lines below
// reads back this half-built object instead of re-entering this block and recursing.
_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICryptoCertificateInterface));
_typeDescriptor.XsdName = "ICryptoCertificateInterface";
_typeDescriptor.QualifiedName = "CryptoCertificateInterface" ;
_typeDescriptor.Description = "This meta-class provides the ability to define a PortInterface for a CryptoCertificate.";
_typeDescriptor.IsInterface = true;
_typeDescriptor.LifeCycleStatus = "candidate" ;
// The list starts with the descriptor itself, then the interfaces it realizes, and ends with the
// common object root.
_typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoCertificateInterfaceHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoInterfaceHelper.TypeDescriptor);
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
_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property0;
// AddNew appends a fresh property descriptor to this type and returns it for filling in. IsPrivate
// gets no TypeDescriptors entry, and multiplicity 0..1 makes it optional and single-valued.
property0 = _typeDescriptor.PropertyDescriptors.AddNew();
property0.Name = "IsPrivate";
property0.XsdName = "IS-PRIVATE";
property0.QualifiedName = "CryptoCertificateInterface.isPrivate" ;
property0.Description = "This attribute controls the possibility to access the content of the CryptoCertificateSlot by Find() interfaces of the X509 Provider. [LifeCycleStatus = CANDIDATE!!!]";
property0.LowerMultiplicity = 0;
property0.UpperMultiplicity = 1;
property0.LifeCycleStatus = "candidate" ;
torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property1;
// WriteAccess follows the same pattern: optional, at most one value, no type descriptor.
property1 = _typeDescriptor.PropertyDescriptors.AddNew();
property1.Name = "WriteAccess";
property1.XsdName = "WRITE-ACCESS";
property1.QualifiedName = "CryptoCertificateInterface.writeAccess" ;
property1.Description = "This attribute defines whether the application has write-access to the CryptoCertificate (true) or only read-access (false). [LifeCycleStatus = CANDIDATE!!!]";
property1.LowerMultiplicity = 0;
property1.UpperMultiplicity = 1;
property1.LifeCycleStatus = "candidate" ;
}
return _typeDescriptor;
}
}
}
}
