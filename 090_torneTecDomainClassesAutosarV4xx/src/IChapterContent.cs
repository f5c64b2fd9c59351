using System.Runtime.InteropServices;
using Fo = torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    using Autosar = torneTec.DomainClasses.Autosar.V4xx;

    // Interface representation for the model class AUTOSAR::ChapterContent.
    [ComVisible(true), Guid("a92a5016-1913-59f5-8059-13764f5df2b6")]
    public interface IChapterContent : Fo.IAutosarObject
    {
        /// <summary>
        /// This element shall contain a collection of chapter content choices.
        /// </summary>
        Autosar.IChapterContent_ChoiceItemsCollection ChoiceItems { get; }
    }

    /// <summary>
    /// Holds mixed content kinds in document order; use GetSubcollection to filter by type.
    /// </summary>
    [ComVisible(true), Guid("90c9c60d-a6fc-5ac7-b2c1-8b5e231569ce")]
    public interface IChapterContent_ChoiceItemsCollection : Fo.IAutosarObjectCollection<Autosar.IChapterContent_ChoiceItem>
    {
        /// <summary>
        /// Return the first object having the specified ShortName and
        /// being one of the kind or a kind derived from the specified class.
        /// </summary>
        Fo.IAutosarReferrableObject this[string shortName] { get; }

        /// <summary>
        /// Return a subcollection only containing the objects of the requested type.
        /// </summary>
        Fo.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, Autosar.IChapterContent_ChoiceItem;

        /// <summary>
        /// Create a new instance of the specified type and aggregate it within this object.
        /// </summary>
        /// <return>
        /// The new object. It is <see cref="Fo.AutosarObjectMinimalImpl.IsInitialized">virgin</see>.
        /// </return>
        TT AddNew<TT>() where TT : class, Autosar.IChapterContent_ChoiceItem;

        /// <summary>
        /// The typed AddNew helpers each create a new item of one content kind and append it.
        /// </summary>
        Autosar.IMsrQueryP1 AddNewMsrQueryP1();

        Autosar.IMsrQueryP2 AddNewMsrQueryP2();

        Autosar.IMultiLanguageParagraph AddNewMultiLanguageParagraph();

        Autosar.IMultiLanguageVerbatim AddNewMultiLanguageVerbatim();

        /// <summary>
        /// Returns Autosar.IList, the document list type, not the .NET collection interface.
        /// </summary>
        Autosar.IList AddNewList();

        Autosar.IDefList AddNewDefList();

        Autosar.ILabeledList AddNewLabeledList();

        Autosar.IMlFormula AddNewMlFormula();

        Autosar.IMlFigure AddNewMlFigure();

        Autosar.INote AddNewNote();

        Autosar.ITraceableText AddNewTraceableText();

        Autosar.IStructuredReq AddNewStructuredReq();

        Autosar.ITable AddNewTable();

        Autosar.ITraceableTable AddNewTraceableTable();

        /// <summary>
        /// Adds a parameter table item.
        /// </summary>
        Autosar.IPrms AddNewPrms();
    }
}
