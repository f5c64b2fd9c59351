using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Identifiable failure entry with a string Id and variation-point support.
    /// </summary>
    public interface ITracedFailure : IIdentifiable, IMultilanguageReferrable, IHasVariationPoint
    {
        string Id { get; set; }
    }
}
