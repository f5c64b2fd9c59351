/*
 * A reference to a post-build variant criterion value set: Dest holds the subtype kind and Target
 * holds the set object. Both are settable.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPostBuildVariantCriterionValueSetObjectRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
  {
    #region Public Properties
    PostBuildVariantCriterionValueSetSubtypesEnum Dest {get;set;}
    IPostBuildVariantCriterionValueSet Target {get;set;}
    #endregion

  }
}
