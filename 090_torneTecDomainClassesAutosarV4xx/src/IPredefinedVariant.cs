/*
 * A packageable, identifiable predefined variant. It has three get-only reference collections:
 * other predefined variants it includes, post-build criterion value sets, and system constant
 * value sets.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPredefinedVariant : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element
  {
    #region Public Properties
    /// <summary>
    /// Points to other predefined variants, so variants can build on one another; the interface
    /// does not check for cycles.
    /// </summary>
    IPredefinedVariantObjectRefCollection IncludedVariantRefs { get;}
    IPostBuildVariantCriterionValueSetObjectRefCollection PostBuildVariantCriterionValueSetRefs { get;}
    ISwSystemconstantValueSetObjectRefCollection SwSystemconstantValueSetRefs { get;}
    #endregion

  }
}
