/*
 * A predefined chapter whose content is a get-only collection of choice items. That collection is
 * declared in IPredefinedChapter_ChoiceItemsCollection.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPredefinedChapter : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat
  {
    #region Public Properties
    IPredefinedChapter_ChoiceItemsCollection ChoiceItems { get;}
    #endregion

  }
}
