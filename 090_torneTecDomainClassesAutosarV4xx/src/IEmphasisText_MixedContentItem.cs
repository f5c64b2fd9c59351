using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: SupscriptSubObject SupscriptSupObject Tt StringObject
    /// </summary>
    public interface IEmphasisText_MixedContentItem : IAutosarObject
    {
    }
}
