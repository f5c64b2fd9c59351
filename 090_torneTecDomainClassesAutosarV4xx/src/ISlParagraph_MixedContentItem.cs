using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: SlParagraph TraceableTraceObjectRef Tt Br Xref XrefTarget EmphasisText SupscriptSupObject SupscriptSubObject IndexEntry Std Xdoc Xfile StringObject
    /// </summary>
    public interface ISlParagraph_MixedContentItem : IAutosarObject
    {
    }
}
