/*
 * Minimum, typical and maximum values held as strings. The interface does not parse them or check
 * their order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPrmCharMinTypMax : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
  {
    #region Public Properties
    string Min {get;set;}
    string Typ {get;set;}
    string Max {get;set;}
    #endregion

  }
}
