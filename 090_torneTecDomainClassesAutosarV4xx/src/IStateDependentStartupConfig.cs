using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This element is sent in the StateManagementMachine manifest to define how to configure
    /// a process for starting an executable with the parametrgs passed such as FG,
    /// Sub FG, Start up config, resource group.
    /// </summary>
    public interface IStateDependentStartupConfig : IAutosarObject
    {
        /// <summary>
        /// Sets or gets the  Execution Dependency
        /// </summary>
        /// <value>The list of <see cref="ExecutionDependency"/> items.</value>
        IExecutionDependencyCollection ExecutionDependencys { get; }

        /// <summary>
        /// Sets or gets the  FunctionGroupState InstanceRef
        /// </summary>
        /// <value>The list of <see cref="FunctionGroupStateInFunctionGroupSetInstanceRef"/> items.</value>
        IFunctionGroupStateInFunctionGroupSetInstanceRefCollection FunctionGroupStateIrefs { get; }

        /// <summary>
        /// Sets or gets the property Resource Consumption
        /// </summary>
        /// <value>The <see cref="ResourceConsumption"/> instance.</value>
        IResourceConsumption ResourceConsumption { get; set; }

        /// <summary>
        /// Sets or gets the property Resource Group Reference
        /// </summary>
        /// <value>The <see cref="ResourceGroupObjectRef"/> instance.</value>
        IResourceGroupObjectRef ResourceGroupRef { get; }

        /// <summary>
        /// Sets or gets the property Startup Configuration Reference
        /// </summary>
        /// <value>The <see cref="StartupConfigObjectRef"/> instance.</value>
        IStartupConfigObjectRef StartupConfigRef { get; }

        /// <summary>
        /// Factory method to create an instance for composite aggregation Resource Consumption
        /// </summary>
        /// <param name="shortName">Value for property: ShortName - passed as parameter of type: String. This specifies an identifying shortName for the object.  It needs to be unique within its context and is intended for humans but even more for technical reference.</param>
        /// <returns>The created instance of type <see cref="ResourceConsumption"/></returns>
        IResourceConsumption CreateResourceConsumption(string shortName = null);
    }
}
