/*
 * A reference to a predefined variant: Dest holds the subtype kind and Target holds the variant
 * object. Both are settable.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPredefinedVariantObjectRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
  {
    #region Public Properties
    PredefinedVariantSubtypesEnum Dest {get;set;}
    IPredefinedVariant Target {get;set;}
    #endregion

  }
}
