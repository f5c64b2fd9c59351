/*
 * An absolute value with a tolerance, both held as strings. The interface does not parse them into
 * numbers.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPrmCharAbsTol : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
  {
    #region Public Properties
    string Abs {get;set;}
    string Tol {get;set;}
    #endregion

  }
}
