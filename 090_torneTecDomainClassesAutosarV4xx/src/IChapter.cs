using System.Runtime.InteropServices;
using Fo = torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    using Autosar = torneTec.DomainClasses.Autosar.V4xx;

    // Interface representation for the model class AUTOSAR::Chapter.
    [ComVisible(true), Guid("cce8f7bc-6c8b-5576-bd27-d7e8a96917c1")]
    public interface IChapter : Fo.IAutosarObject, Autosar.IIdentifiable, Autosar.IDocumentViewSelectable, Autosar.IPaginateable, /* Parent Interface*/ Autosar.IChapter_ChoiceItem, /* Parent Interface*/ Autosar.IPredefinedChapter_ChoiceItem, /* Parent Interface*/ Autosar.IChapterModel_ChoiceItem, /* Parent Interface*/ Autosar.IChapterOrMsrQuery_ChoiceItem, Autosar.IHasVariationPoint
    {
        /// <summary>
        /// This element shall contain a reference to a helpEntry with which this particular partition of the ontology (together with potential children chapters) is tagged. Using this element can therefore explicitly relate a chapter (partition of the ontology) with one helpEntry.
        /// Tags:
        /// xml.sequenceOffset=-30
        /// atp.Status=draft
        /// </summary>
        string HelpEntry { get; set; }

        /// <summary>
        /// This element shall contain a collection of chapter content choices.
        /// </summary>
        Autosar.IChapter_ChoiceItemsCollection ChoiceItems { get; }
    }

    /// <summary>
    /// The indexer finds chapters by ShortName and returns the first match.
    /// </summary>
    [ComVisible(true), Guid("e04cb420-f5ef-5ede-8df4-913e087cc3e7")]
    public interface IChapterCollection : Fo.IAutosarObjectCollection<Autosar.IChapter>
    {
        /// <summary>
        /// Return the first object having the specified ShortName and
        /// being one of the kind or a kind derived from the specified class.
        /// </summary>
        Autosar.IChapter this[string shortName] { get; set; }

        /// <summary>
        /// A chapter added with a null name cannot be found by the indexer until it is named.
        /// </summary>
        Autosar.IChapter AddNew(string shortName = null);
    }
}
