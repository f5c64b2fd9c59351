/*
 * The content items of a predefined chapter. It supports read-only lookup by short name, filtering
 * to one item subtype, the generic AddNew, and nineteen typed AddNew helpers for paragraphs,
 * lists, tables, figures, notes, topics, chapters and query variants.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;
  using System.Collections;
  using System.Collections.Generic;

  public partial interface IPredefinedChapter_ChoiceItemsCollection : IAutosarObjectCollection<IPredefinedChapter_ChoiceItem>
  {
    #region Public Properties
    IAutosarReferrableObject this [string shortName] { get; }
    #endregion
    #region Public Methods
    
    IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IPredefinedChapter_ChoiceItem;
    
    /// <summary>
    /// TT must be a class implementing the predefined chapter choice item interface.
    /// </summary>
    TT AddNew<TT>() where TT : class, IPredefinedChapter_ChoiceItem;
    
    IMsrQueryP1 AddNewMsrQueryP1();
    
    IMsrQueryP2 AddNewMsrQueryP2();
    
    IMultiLanguageParagraph AddNewMultiLanguageParagraph();
    
    IMultiLanguageVerbatim AddNewMultiLanguageVerbatim();
    
    /// <summary>
    /// If this namespace declares its own IList, that type wins over System.Collections.IList from
    /// the using directive, because a namespace's members are looked up before its imports.
    /// </summary>
    IList AddNewList();
    
    IDefList AddNewDefList();
    
    ILabeledList AddNewLabeledList();
    
    IMlFormula AddNewMlFormula();
    
    IMlFigure AddNewMlFigure();
    
    INote AddNewNote();
    
    ITraceableText AddNewTraceableText();
    
    IStructuredReq AddNewStructuredReq();
    
    ITable AddNewTable();
    
    ITraceableTable AddNewTraceableTable();
    
    /// <summary>
    /// Returns IPrms, which implements the predefined chapter choice item interface, so a parameter
    /// block can appear in this content.
    /// </summary>
    IPrms AddNewPrms();
    
    ITopic1 AddNewTopic1();
    
    IMsrQueryTopic1 AddNewMsrQueryTopic1();
    
    IChapter AddNewChapter();
    
    IMsrQueryChapter AddNewMsrQueryChapter();
    #endregion
  }
}
