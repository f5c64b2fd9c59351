using System.Runtime.InteropServices;
using Fo = torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    using Autosar = torneTec.DomainClasses.Autosar.V4xx;

    // Interface representation for the model class AUTOSAR::ChapterOrMsrQuery.
    [ComVisible(true), Guid("4c54eb66-2187-5628-9a73-b59fa9da8b49")]
    public interface IChapterOrMsrQuery : Fo.IAutosarObject
    {
        /// <summary>
        /// This element shall contain a collection of chapter content choices.
        /// </summary>
        Autosar.IChapterOrMsrQuery_ChoiceItemsCollection ChoiceItems { get; }
    }

    /// <summary>
    /// Only chapters and query chapters are allowed here.
    /// </summary>
    [ComVisible(true), Guid("c635d169-83dd-5f2e-8822-3886e5b3cc2b")]
    public interface IChapterOrMsrQuery_ChoiceItemsCollection : Fo.IAutosarObjectCollection<Autosar.IChapterOrMsrQuery_ChoiceItem>
    {
        /// <summary>
        /// Return the first object having the specified ShortName and
        /// being one of the kind or a kind derived from the specified class.
        /// </summary>
        Fo.IAutosarReferrableObject this[string shortName] { get; }

        /// <summary>
        /// Return a subcollection only containing the objects of the requested type.
        /// </summary>
        Fo.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, Autosar.IChapterOrMsrQuery_ChoiceItem;

        /// <summary>
        /// Create a new instance of the specified type and aggregate it within this object.
        /// </summary>
        /// <return>
        /// The new object. It is <see cref="Fo.AutosarObjectMinimalImpl.IsInitialized">virgin</see>.
        /// </return>
        TT AddNew<TT>() where TT : class, Autosar.IChapterOrMsrQuery_ChoiceItem;

        /// <summary>
        /// Appends a new, unnamed chapter.
        /// </summary>
        Autosar.IChapter AddNewChapter();

        /// <summary>
        /// Appends a new query chapter next to the plain chapters, keeping document order.
        /// </summary>
        Autosar.IMsrQueryChapter AddNewMsrQueryChapter();
    }
}
