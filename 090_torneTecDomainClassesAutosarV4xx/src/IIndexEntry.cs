/*
 * Declares an index entry that can sit inside the mixed content of long names and paragraphs, in
 * both multi- and single-language forms, and that holds its own mixed content of superscripts,
 * subscripts and strings.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IIndexEntry : IAutosarObject, ILLongName_MixedContentItem, ILOverviewParagraph_MixedContentItem, ISlOverviewParagraph_MixedContentItem, ISingleLanguageLongName_MixedContentItem, ILParagraph_MixedContentItem, ISlParagraph_MixedContentItem
    {
        IIndexEntry_MixedContentItemsCollection MixedContentItems {get;}
    }

    public interface IIndexEntry_MixedContentItemsCollection : IAutosarObjectCollection<IIndexEntry_MixedContentItem>
    {
        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
            where TSub : class, IIndexEntry_MixedContentItem;

        /// <summary>
        /// Generic form of the three typed AddNew shortcuts below; TT is limited to the entry's own
        /// mixed content item interface.
        /// </summary>
        TT AddNew<TT>()
            where TT : class, IIndexEntry_MixedContentItem;
        
        ISupscriptSupObject AddNewSupscriptSupObject();
        
        ISupscriptSubObject AddNewSupscriptSubObject();
        
        IStringObject AddNewStringObject();
    }
}
