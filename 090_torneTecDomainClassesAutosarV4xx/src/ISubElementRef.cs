using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class provides the ability to reference elements of composite data type.
    /// </summary>
    public interface ISubElementRef : IAutosarObject, IHasVariationPoint
    {
    }
}
