using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// The purpose of this class is to store the result of Static Stack Usage Analysis.
    /// It represents the worst case stack usage of a particular EntryPoint.
    /// </summary>
    public interface IStackUsage : IAutosarObject, IIdentifiable, IHasVariationPoint
    {
        /// <summary>
        /// Sets or gets the property Executable Entity Reference (StackUsageConstraint)
        /// </summary>
        /// <value>The <see cref="ExecutableEntityObjectRef"/> instance.</value>
        IExecutableEntityObjectRef ExecutableEntityRef { get; }

        /// <summary>
        /// Sets or gets the property Hardware Configuration
        /// </summary>
        /// <value>The <see cref="HardwareConfiguration"/> instance.</value>
        IHardwareConfiguration HardwareConfiguration { get; set; }

        /// <summary>
        /// Sets or gets the property EcuInstance Reference
        /// </summary>
        /// <value>The <see cref="HwElementObjectRef"/> instance.</value>
        IHwElementObjectRef HwElementRef { get; }

        /// <summary>
        /// Sets or gets the property Software Context
        /// </summary>
        /// <value>The <see cref="SoftwareContext"/> instance.</value>
        ISoftwareContext SoftwareContext { get; set; }

        /// <summary>
        /// Factory method to create an instance for composite aggregation Hardware Configuration
        /// </summary>
        /// <returns>The created instance of type <see cref="HardwareConfiguration"/></returns>
        IHardwareConfiguration CreateHardwareConfiguration();

        /// <summary>
        /// Factory method to create an instance for composite aggregation Software Context
        /// </summary>
        /// <returns>The created instance of type <see cref="SoftwareContext"/></returns>
        ISoftwareContext CreateSoftwareContext();
    }
}
