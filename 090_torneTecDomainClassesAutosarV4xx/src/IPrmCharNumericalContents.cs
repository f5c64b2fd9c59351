/*
 * The numerical contents of a parameter characteristic. It inherits abs/tol and min/typ/max, and
 * adds a unit name that can be set directly or obtained from CreatePrmUnit.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPrmCharNumericalContents : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IPrmCharAbsTol, IPrmCharMinTypMax
  {
    #region Public Properties
    ISingleLanguageUnitNames PrmUnit {get;set;}
    #endregion

    #region Public Methods
    ISingleLanguageUnitNames CreatePrmUnit();
    #endregion

  }
}
