using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents the ability to define application error events. This represents only the error codes, it can be further detailed in a DiagnosticEventDeployment. The application error is to be emitted if the error detected by the system marks a failure that is to be handled by the application. The error code is an unsigned 32-bit integer number.
    /// AUTOSAR objects of class <see cref="IApplicationError"/>
    /// </summary>
    public interface IApplicationErrorCollection : IAutosarObjectCollection<IApplicationError>
    {
        /// <summary>
        /// Looks up an error by short name, or stores an error under that name through the setter.
        /// </summary>
        IApplicationError this[string shortName] { get; set; }
        /// <summary>
        /// Adds an error. Passing no short name is allowed.
        /// </summary>
        IApplicationError AddNew(string? shortName = null);
    }
}
