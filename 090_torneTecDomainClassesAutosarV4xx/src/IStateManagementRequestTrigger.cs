using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A request to compare a configured list against received trigger counters from
    /// trigger data implementation of SchM or runnables.
    /// </summary>
    public interface IStateManagementRequestTrigger : IAutosarObject, IIdentifiable, IStateManagementStateRequest, IStateManagementModuleInstantiation_Request
    {
        /// <summary>
        /// Sets or gets the  Trigger Request Rule
        /// </summary>
        /// <value>The list of <see cref="StateManagementRequestRule"/> items.</value>
        IStateManagementRequestRuleCollection Rules { get; }
    }
}
