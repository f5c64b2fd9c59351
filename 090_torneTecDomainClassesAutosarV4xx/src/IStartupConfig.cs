using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This element sent as attribute startupConfig in ExecutionManifest for defining
    /// process specific parameters for starting a process with execution manager.
    /// </summary>
    public interface IStartupConfig : IAutosarObject, IIdentifiable, IPackageableElement, IUploadablePackageElement, IUploadableDeploymentElement
    {
        /// <summary>
        /// Sets or gets the property Process environment variables
        /// </summary>
        /// <value>The list of <see cref="TagWithOptionalValue"/> items.</value>
        ITagWithOptionalValueCollection EnvironmentVariables { get; }

        /// <summary>
        /// Sets or gets the property Execution Error Result Code Reference
        /// </summary>
        /// <value>The <see cref="ProcessExecutionErrorObjectRef"/> instance.</value>
        IProcessExecutionErrorObjectRef ExecutionErrorRef { get; }

        /// <summary>
        /// Returns if the Termination Behavior is assigned or not.
        /// </summary>
        /// <value>true if this item has a value; otherwise, false.</value>
        Boolean HasTerminationBehavior { get; set; }

        /// <summary>
        /// Sets or gets the property Permission to Create Child Process
        /// </summary>
        /// <value>The value of the property as string</value>
        String PermissionToCreateChildProcess { get; set; }

        /// <summary>
        /// Sets or gets the  Arguments passed to program during process startup.
        /// </summary>
        /// <value>The list of <see cref="ProcessArgument"/> items.</value>
        IProcessArgumentCollection ProcessArguments { get; }

        /// <summary>
        /// Sets or gets the property Scheduling Policy
        /// </summary>
        /// <value>The value of the property as string</value>
        String SchedulingPolicy { get; set; }

        /// <summary>
        /// Sets or gets the property Scheduling Priority
        /// </summary>
        /// <value>The value of the property as string</value>
        String SchedulingPriority { get; set; }

        /// <summary>
        /// Specifies the process termination behavior
        /// </summary>
        /// <value>An instance of <see cref="TerminationBehaviorEnum"/>.</value>
        TerminationBehaviorEnum TerminationBehavior { get; set; }

        /// <summary>
        /// Sets or gets the property Process Enter Exit Timeout
        /// </summary>
        /// <value>The <see cref="EnterExitTimeout"/> instance.</value>
        IEnterExitTimeout Timeout { get; set; }

        /// <summary>
        /// Factory method to create an instance for aggregation Process Enter Exit Timeout
        /// </summary>
        /// <returns>The created instance of type <see cref="EnterExitTimeout"/></returns>
        IEnterExitTimeout CreateTimeout();
    }
}
