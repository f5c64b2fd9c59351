/*
 * A privacy level: a get-only reference to a CompuMethod plus a settable string property. Both are
 * plain members with no further methods.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPrivacyLevel : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
  {
    #region Public Properties
    ICompuMethodObjectRef CompuMethodRef { get;}
    string PrivacyLevelProperty {get;set;}
    #endregion

  }
}
