/*
 * Holds an unlimited positive integer as a string Value. Because the type is string, the interface
 * puts no fixed numeric range on it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPositiveUnlimitedIntegerObject : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
  {
    #region Public Properties
    string Value {get;set;}
    #endregion

  }
}
