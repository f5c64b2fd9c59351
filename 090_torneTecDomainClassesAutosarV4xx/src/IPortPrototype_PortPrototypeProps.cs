/*
 * Holds optional R port prototype properties. The property can be assigned directly, and there is
 * also a CreateRPortPrototypeProps method that returns the same type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPortPrototype_PortPrototypeProps : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
  {
    #region Public Properties
    IRPortPrototypeProps RPortPrototypeProps {get;set;}
    #endregion

    #region Public Methods
    IRPortPrototypeProps CreateRPortPrototypeProps();
    #endregion

  }
}
