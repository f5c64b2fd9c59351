/*
 * Declares a root component prototype for a software cluster design, typed by a read-only
 * component type reference.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using torneTec.DomainClasses.Autosar.Foundation;
  public interface IRootSwClusterDesignComponentPrototype : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAtpFeature, IAtpPrototype
  {
    ISwComponentTypeObjectRef ApplicationTypeTref { get; }
  }
}
