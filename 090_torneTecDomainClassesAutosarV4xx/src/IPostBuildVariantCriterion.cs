/*
 * A post-build variant criterion defined as a packageable, identifiable element with a variation
 * point. Its only extra member is a get-only reference to a CompuMethod.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPostBuildVariantCriterion : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, IAtpDefinition, GalroDorPackage_Element
  {
    #region Public Properties
    ICompuMethodObjectRef CompuMethodRef { get;}
    #endregion

  }
}
