/*
 * A named, identifiable and referrable error reaction. On top of the usual referrable members it
 * carries one settable string, ReactionCode.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPossibleErrorReaction : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
  {
    #region Public Properties
    string ReactionCode {get;set;}
    #endregion

  }
}
