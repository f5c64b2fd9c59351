/*
 * Lazily builds and caches the descriptor for the elliptic curve properties type. It lists its own
 * descriptor first, then the packageable, identifiable and referrable interfaces it realizes, then
 * one attribute property, NamedCurveId. Because the static field holds the result, each read after
 * the first returns the same object. Building it the first time also builds the listed helpers'
 * descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
public class ICryptoEllipticCurvePropsHelper
{
/// <summary>
/// Null before the first read; afterwards it is the one shared descriptor instance.
/// </summary>
private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
{
get
{
if (_typeDescriptor == null)
{
// Storing the new descriptor before the additions lets the self-reference on the following lines
// return it without recursion.
_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICryptoEllipticCurveProps));
_typeDescriptor.XsdName = "ICryptoEllipticCurveProps";
_typeDescriptor.QualifiedName = "CryptoEllipticCurveProps" ;
_typeDescriptor.Description = "This meta-class provides attributes to specify the properties of elliptic curves.";
_typeDescriptor.IsInterface = true;
_typeDescriptor.LifeCycleStatus = "valid" ;
_typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoEllipticCurvePropsHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
// IHasVariationPoint is appended after the common object root here, as in the port prototype
// mapping.
_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor property0;
// NamedCurveId is an optional single value (0..1) with no type descriptor attached. Name is the
// member name and XsdName the XML element tag.
property0 = _typeDescriptor.PropertyDescriptors.AddNew();
property0.Name = "NamedCurveId";
property0.XsdName = "NAMED-CURVE-ID";
property0.QualifiedName = "CryptoEllipticCurveProps.namedCurveId" ;
property0.Description = "Defines the value of one specific NamedCurve Id.";
property0.LowerMultiplicity = 0;
property0.UpperMultiplicity = 1;
property0.LifeCycleStatus = "valid" ;
}
return _typeDescriptor;
}
}
}
}
