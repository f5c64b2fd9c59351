using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the class for representing a technical or normative standard. The standard may consists of
    /// a multi-purpose document or to different ones, one normative standards and one technical documents.
    /// 
    /// <BR />The ARID is defined as "RID_" followed by the shortName (e.g. RID_COMSPEC).
    /// 
    /// Tags: atp.ARIdentifier=STD atp.recommendedPackage=StandardTypes
    /// </summary>
    public partial interface IStd : ISingleLanguageReferrable, ILParagraph_MixedContentItem, ISlParagraph_MixedContentItem
    {
        /// <summary>
        /// Holds subtitle that may either occur on cover page or as a running head.
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        string Subtitle { get; set; }

        /// <summary>
        /// Unique global identifier of the document: Either URI, DOI, or to be registered with ISO
        /// (ISBN, or signature etc.)
        /// </summary>
        string State { get; set; }

        /// <summary>
        /// Date when document has been released
        /// </summary>
        string Date { get; set; }

        /// <summary>
        /// URL where the document can be downloaded
        /// <BR />Tags: xml.name=Url
        /// </summary>
        IUrl Url { get; set; }

        /// <summary>
        /// Used to identify the kind of Standard, e.g. "ISO" or preferably its documentation ARID
        /// e.g. "RID_POS_ISO".
        /// 
        /// Tags: atp.Status=draft
        /// </summary>
        string Position { get; set; }

        /// <summary>
        /// Convenience method to create a new sub element of type IUrl
        /// for assigning its property value to the Url property.
        /// 
        /// <BR />Unique global identifier of the document: Either URI, DOI, or to be registered with ISO
        /// (ISBN, or signature etc.)
        /// <BR />Tags: xml.name=Url
        /// </summary>
        IUrl CreateUrl();
    }
}
