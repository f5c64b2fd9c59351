/*
 * A reference to a post-build variant criterion: Dest holds the subtype kind and Target holds the
 * criterion object. Both properties are settable.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPostBuildVariantCriterionObjectRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
  {
    #region Public Properties
    PostBuildVariantCriterionSubtypesEnum Dest {get;set;}
    IPostBuildVariantCriterion Target {get;set;}
    #endregion

  }
}
