/*
 * Declares an execution dependency on a process state, given as an instance reference that
 * CreateProcessStateIref returns new.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IExecutionDependency: IAutosarObject, IXmlFormat
    {
        IModeInProcessInstanceRef ProcessStateIref { get; set; }

        IModeInProcessInstanceRef CreateProcessStateIref();
    }
}
