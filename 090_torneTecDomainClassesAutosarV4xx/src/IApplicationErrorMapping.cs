using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents the ability to specify application error events. One mapping per event is needed.
    /// </summary>
    public interface IApplicationErrorMapping : IAutosarObject
    {
        /// <summary>
        /// This association specifies the system signal deployed for reporting the application error.
        /// </summary>
        ISystemSignalObjectRef? SystemSignalRef { get; }
    }
}
