/*
 * Mixed collection of the items that form an ITraceableText body. It has one typed AddNew for each
 * listed item kind, plus a generic AddNew and a typed subcollection view.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITraceableText_ChoiceItemsCollection : IAutosarObjectCollection<ITraceableText_ChoiceItem>
    {
        /// <summary>
        /// Lookup by short name is read-only and returns IAutosarReferrableObject, not the item
        /// type, so callers must cast to the concrete kind.
        /// </summary>
        new IAutosarReferrableObject this[string shortName] { get; }
        /// <summary>
        /// Returns an IAutosarObjectSubcollection typed to TSub. For example, TSub = ITraceableText
        /// is allowed because ITraceableText implements ITraceableText_ChoiceItem.
        /// </summary>
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ITraceableText_ChoiceItem;
        /// <summary>
        /// TT must be a reference type implementing ITraceableText_ChoiceItem, and no short name is
        /// taken.
        /// </summary>
        TT AddNew<TT>() where TT : class, ITraceableText_ChoiceItem;
        V4xx.IMsrQueryP2 AddNewMsrQueryP2();
        V4xx.IMultiLanguageParagraph AddNewMultiLanguageParagraph();
        V4xx.IMultiLanguageVerbatim AddNewMultiLanguageVerbatim();
        V4xx.IList AddNewList();
        V4xx.IDefList AddNewDefList();
        V4xx.ILabeledList AddNewLabeledList();
        V4xx.IMlFormula AddNewMlFormula();
        V4xx.IMlFigure AddNewMlFigure();
        V4xx.INote AddNewNote();
        V4xx.ITraceableText AddNewTraceableText();
        V4xx.IStructuredReq AddNewStructuredReq();
    }
}
