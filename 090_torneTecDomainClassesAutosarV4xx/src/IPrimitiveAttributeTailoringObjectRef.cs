/*
 * A reference to a primitive attribute tailoring: Dest holds the subtype kind and Target holds the
 * tailoring object. Both are settable.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPrimitiveAttributeTailoringObjectRef : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IAutosarObjectRef, IRef
  {
    #region Public Properties
    PrimitiveAttributeTailoringSubtypesEnum Dest {get;set;}
    IPrimitiveAttributeTailoring Target {get;set;}
    #endregion

  }
}
