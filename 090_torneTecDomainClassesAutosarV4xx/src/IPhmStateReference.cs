using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Definition of state dependency.
    /// </summary>
    public interface IPhmStateReference : IFunctionGroupPhmStateReference, IAutosarObject
    {
    }
}
