using System.Runtime.InteropServices;
using Fo = torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    using Autosar = torneTec.DomainClasses.Autosar.V4xx;

    // Interface representation for the model class AUTOSAR::ChapterModel.
    [ComVisible(true), Guid("a7a8ceee-cf24-55dd-9ea6-0f316c1f3168")]
    public interface IChapterModel : Fo.IAutosarObject
    {
        /// <summary>
        /// This element shall contain a collection of chapter content choices.
        /// </summary>
        Autosar.IChapterModel_ChoiceItemsCollection ChoiceItems { get; }
    }

    /// <summary>
    /// Like the chapter content collection, with topics and chapters added as extra kinds.
    /// </summary>
    [ComVisible(true), Guid("3b1e51af-2929-52de-9975-23a3acdffc5b")]
    public interface IChapterModel_ChoiceItemsCollection : Fo.IAutosarObjectCollection<Autosar.IChapterModel_ChoiceItem>
    {
        /// <summary>
        /// Return the first object having the specified ShortName and
        /// being one of the kind or a kind derived from the specified class.
        /// </summary>
        Fo.IAutosarReferrableObject this[string shortName] { get; }

        /// <summary>
        /// Return a subcollection only containing the objects of the requested type.
        /// </summary>
        Fo.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, Autosar.IChapterModel_ChoiceItem;

        /// <summary>
        /// Create a new instance of the specified type and aggregate it within this object.
        /// </summary>
        /// <return>
        /// The new object. It is <see cref="Fo.AutosarObjectMinimalImpl.IsInitialized">virgin</see>.
        /// </return>
        TT AddNew<TT>() where TT : class, Autosar.IChapterModel_ChoiceItem;

        /// <summary>
        /// These typed helpers append a new item of the named kind.
        /// </summary>
        Autosar.IMsrQueryP1 AddNewMsrQueryP1();

        Autosar.IMsrQueryP2 AddNewMsrQueryP2();

        Autosar.IMultiLanguageParagraph AddNewMultiLanguageParagraph();

        Autosar.IMultiLanguageVerbatim AddNewMultiLanguageVerbatim();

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

        Autosar.IPrms AddNewPrms();

        /// <summary>
        /// From here on, the kinds are not allowed in plain chapter content.
        /// </summary>
        Autosar.ITopic1 AddNewTopic1();

        Autosar.IMsrQueryTopic1 AddNewMsrQueryTopic1();

        /// <summary>
        /// Lets chapters nest inside a chapter model.
        /// </summary>
        Autosar.IChapter AddNewChapter();

        Autosar.IMsrQueryChapter AddNewMsrQueryChapter();
    }
}
