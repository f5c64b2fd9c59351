/*
 * Lazily builds and caches the descriptor for a mapping from a CryptoCertificate to a
 * PortPrototype. It gives the metadata layer the XML name, qualified name, description, status,
 * the interfaces it realizes and four optional single-valued properties. Three of those properties
 * are references resolved through other helpers: the certificate reference, an R port prototype
 * in-executable instance reference, and a process reference. The fourth, WriteAccess, carries no
 * type descriptor. The first read therefore also builds the descriptors of every helper named
 * here, and later reads return the same cached object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
public class ICryptoCertificateToPortPrototypeMappingHelper
{
private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
{
get
{
if (_typeDescriptor == null)
{
// The field is filled before any helper is consulted, so the self-reference in the next addition
// resolves to this half-built descriptor instead of re-entering this block.
_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICryptoCertificateToPortPrototypeMapping));
_typeDescriptor.XsdName = "ICryptoCertificateToPortPrototypeMapping";
_typeDescriptor.QualifiedName = "CryptoCertificateToPortPrototypeMapping" ;
_typeDescriptor.Description = "This meta-class represents the ability to define a mapping between a CryptoCertificate on target-configuration level to a given PortPrototype that is typed by a CryptoCertificateInterface.";
_typeDescriptor.IsInterface = true;
_typeDescriptor.LifeCycleStatus = "valid" ;
_typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoCertificateToPortPrototypeMappingHelper.TypeDescriptor);
// Besides the packageable and referrable chain, this mapping realizes the uploadable deployment
// and package element interfaces.
_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property0;
property0 = _typeDescriptor.PropertyDescriptors.AddNew();
property0.Name = "CryptoCertificateRef";
property0.XsdName = "CRYPTO-CERTIFICATE-REF";
property0.QualifiedName = "CryptoCertificateToPortPrototypeMapping.cryptoCertificate" ;
property0.Description = "This reference represents the mapped cryptoCertificate.";
property0.TypeDescriptors.Add(ICryptoCertificateObjectRefHelper.TypeDescriptor);
property0.LowerMultiplicity = 0;
property0.UpperMultiplicity = 1;
property0.LifeCycleStatus = "valid" ;
torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property1;
property1 = _typeDescriptor.PropertyDescriptors.AddNew();
property1.Name = "PortPrototypeIref";
property1.XsdName = "PORT-PROTOTYPE-IREF";
property1.QualifiedName = "CryptoCertificateToPortPrototypeMapping.portPrototype" ;
property1.Description = "This reference represents the mapped PortPrototype.";
// The port is typed by the R-port-prototype in-executable instance reference descriptor rather
// than by a plain object reference like the other two reference properties.
property1.TypeDescriptors.Add(IRPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
property1.LowerMultiplicity = 0;
property1.UpperMultiplicity = 1;
property1.LifeCycleStatus = "valid" ;
torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property2;
property2 = _typeDescriptor.PropertyDescriptors.AddNew();
property2.Name = "ProcessRef";
property2.XsdName = "PROCESS-REF";
property2.QualifiedName = "CryptoCertificateToPortPrototypeMapping.process" ;
property2.Description = "This reference represents the process required as context for the mapping.";
// The process reference is the context for the mapping. Like every property here, its multiplicity
// 0..1 makes it optional and single-valued.
property2.TypeDescriptors.Add(IProcessObjectRefHelper.TypeDescriptor);
property2.LowerMultiplicity = 0;
property2.UpperMultiplicity = 1;
property2.LifeCycleStatus = "valid" ;
torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property3;
property3 = _typeDescriptor.PropertyDescriptors.AddNew();
property3.Name = "WriteAccess";
property3.XsdName = "WRITE-ACCESS";
property3.QualifiedName = "CryptoCertificateToPortPrototypeMapping.writeAccess" ;
property3.Description = "This attribute defines whether the application has write-access to the CryptoCertificate (true) or only read-access (false).";
// WriteAccess gets no TypeDescriptors entry, unlike the three reference properties above.
property3.LowerMultiplicity = 0;
property3.UpperMultiplicity = 1;
property3.LifeCycleStatus = "valid" ;
}
return _typeDescriptor;
}
}
}
}
