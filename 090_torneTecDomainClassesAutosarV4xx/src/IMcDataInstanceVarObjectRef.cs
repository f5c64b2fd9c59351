using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IMcDataInstanceVarObjectRef of the AUTOSAR model.
    /// </summary>
    public interface IMcDataInstanceVarObjectRef : IMcDataInstanceObjectRef, IAutosarObjectRef, IRef, IAutosarObject
    {
    }
}
