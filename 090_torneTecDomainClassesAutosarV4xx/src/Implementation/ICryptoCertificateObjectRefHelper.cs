/*
 * Lazily builds and caches the descriptor for the reference type that points at a
 * CryptoCertificate. It realizes the generic object-reference interfaces and has a single Dest
 * property typed by the CryptoCertificate descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
public class ICryptoCertificateObjectRefHelper
{
private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
{
get
{
if (_typeDescriptor == null)
{
// Set before the self-lookup below, so the recursive read returns this instance.
_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICryptoCertificateObjectRef));
_typeDescriptor.XsdName = "ICryptoCertificateObjectRef";
_typeDescriptor.QualifiedName = "CryptoCertificateRef" ;
_typeDescriptor.Description = "Interface for object reference. Valid target types are:     CryptoCertificate";
_typeDescriptor.IsInterface = true;
_typeDescriptor.LifeCycleStatus = "valid" ;
_typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoCertificateObjectRefHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property0;
property0 = _typeDescriptor.PropertyDescriptors.AddNew();
property0.Name = "Dest";
property0.XsdName = "DEST";
property0.Description = "Attribute DEST.";
// Reading ICryptoCertificateHelper here builds that descriptor on first use. Lower and upper
// multiplicity of 1 make Dest required and single-valued.
property0.TypeDescriptors.Add(ICryptoCertificateHelper.TypeDescriptor);
property0.LowerMultiplicity = 1;
property0.UpperMultiplicity = 1;
property0.LifeCycleStatus = "valid" ;
}
return _typeDescriptor;
}
}
}
}
