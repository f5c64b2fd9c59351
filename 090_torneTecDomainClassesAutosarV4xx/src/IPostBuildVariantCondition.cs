/*
 * A condition that ties a post-build variant criterion to an integer value. The criterion
 * reference is get-only, and the value can be set directly or obtained from CreateValue.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPostBuildVariantCondition : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
  {
    #region Public Properties
    IPostBuildVariantCriterionObjectRef MatchingCriterionRef {get;}
    IIntegerValueVariationPoint Value {get;set;}
    #endregion

    #region Public Methods
    IIntegerValueVariationPoint CreateValue();
    #endregion

  }
}
