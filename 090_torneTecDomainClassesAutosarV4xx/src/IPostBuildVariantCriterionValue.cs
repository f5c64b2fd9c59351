/*
 * Assigns a value to one post-build variant criterion. It holds a get-only criterion reference, a
 * settable integer value variation point with a CreateValue counterpart, and a get-only
 * annotations collection.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPostBuildVariantCriterionValue : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
  {
    #region Public Properties
    IPostBuildVariantCriterionObjectRef VariantCriterionRef { get;}
    IIntegerValueVariationPoint Value {get;set;}
    IAnnotationCollection Annotations { get;}
    #endregion

    #region Public Methods
    IIntegerValueVariationPoint CreateValue();
    #endregion

  }
}
