/*
 * Collection of ITransformationTechnology items with a get/set short-name indexer and an AddNew
 * that takes an optional short name.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface ITransformationTechnologyCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ITransformationTechnology>
    {
        new ITransformationTechnology this[string shortName] { get; set; }
        ITransformationTechnology AddNew(string shortName = null);
    }
}
