/*
 * Holds a positive integer as a string Value. The type is string, so the text form is what gets
 * stored and read, not a parsed number.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPositiveIntegerObject : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
  {
    #region Public Properties
    string Value {get;set;}
    #endregion

  }
}
