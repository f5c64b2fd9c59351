using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswModuleEntity_CallPointsCollection of the AUTOSAR model.
    /// </summary>
    public interface IBswModuleEntity_CallPointsCollection : IAutosarObjectCollection<IBswModuleEntity_CallPoint>
    {
    }
}
