using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: Br SlOverviewParagraph TraceableTraceObjectRef Tt Xref XrefTarget EmphasisText SupscriptSupObject SupscriptSubObject IndexEntry StringObject
    /// </summary>
    public interface ILOverviewParagraph_MixedContentItem : IAutosarObject
    {
    }
}
