using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A request to compare a configured list against received error codes from errors
    /// set by SchM Switch.
    /// </summary>
    public interface IStateManagementRequestError : IAutosarObject, IIdentifiable, IStateManagementStateRequest, IStateManagementModuleInstantiation_Request
    {
        /// <summary>
        /// Sets or gets the  Error Request Rule
        /// </summary>
        /// <value>The list of <see cref="StateManagementRequestRule"/> items.</value>
        IStateManagementRequestRuleCollection Rules { get; }
    }
}
