/*
 * A parameter block with a multilanguage label and a get-only collection of general parameters. It
 * is a choice item in chapters, predefined chapters, chapter content and chapter models.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System;
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPrms : IAutosarObject, IAutosarObjectBase, System.IComparable, IXmlFormat, IDocumentViewSelectable, IPaginateable, IChapter_ChoiceItem, IPredefinedChapter_ChoiceItem, IChapterContent_ChoiceItem, IChapterModel_ChoiceItem
  {
    #region Public Properties
    IMultilanguageLongName Label {get;set;}
    IGeneralParameterCollection PrmCollection { get;}
    #endregion

    #region Public Methods
    IMultilanguageLongName CreateLabel();
    #endregion

  }
}
