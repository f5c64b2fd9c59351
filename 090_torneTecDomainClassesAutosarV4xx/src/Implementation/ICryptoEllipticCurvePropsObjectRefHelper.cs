/*
 * Lazily builds and caches the descriptor for the reference type whose valid target is
 * CryptoEllipticCurveProps. It realizes the generic reference interfaces and defines a required,
 * single-valued Dest property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
public class ICryptoEllipticCurvePropsObjectRefHelper
{
private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
{
get
{
if (_typeDescriptor == null)
{
// Assigned first so the self-reference below yields this instance instead of re-entering the
// getter.
_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICryptoEllipticCurvePropsObjectRef));
_typeDescriptor.XsdName = "ICryptoEllipticCurvePropsObjectRef";
_typeDescriptor.QualifiedName = "CryptoEllipticCurvePropsRef" ;
_typeDescriptor.Description = "Interface for object reference. Valid target types are:     CryptoEllipticCurveProps";
_typeDescriptor.IsInterface = true;
_typeDescriptor.LifeCycleStatus = "valid" ;
_typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoEllipticCurvePropsObjectRefHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property0;
property0 = _typeDescriptor.PropertyDescriptors.AddNew();
property0.Name = "Dest";
property0.XsdName = "DEST";
property0.Description = "Attribute DEST.";
// Dest is typed by the elliptic curve properties descriptor, which is built on the first read of
// that helper. Multiplicity 1..1 makes it mandatory with exactly one target.
property0.TypeDescriptors.Add(ICryptoEllipticCurvePropsHelper.TypeDescriptor);
property0.LowerMultiplicity = 1;
property0.UpperMultiplicity = 1;
property0.LifeCycleStatus = "valid" ;
}
return _typeDescriptor;
}
}
}
}
