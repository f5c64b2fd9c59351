/*
 * Declares a root software component prototype whose type is given by the read-only
 * ApplicationTypeTref component type reference.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IRootSwComponentPrototype : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAtpFeature, IAtpPrototype
  {
    ISwComponentTypeObjectRef ApplicationTypeTref { get; }
  }
}
