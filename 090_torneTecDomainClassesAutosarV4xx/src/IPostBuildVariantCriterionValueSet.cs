/*
 * A packageable, identifiable set of post-build variant criterion values. Its only extra member is
 * a get-only collection of those values.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPostBuildVariantCriterionValueSet : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element
  {
    #region Public Properties
    IPostBuildVariantCriterionValueCollection PostBuildVariantCriterionValues { get;}
    #endregion

  }
}
