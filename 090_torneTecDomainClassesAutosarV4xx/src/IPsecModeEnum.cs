using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// specifies the Security Association mode.
    /// </summary> 
    public enum IPsecModeEnum
    {
        /// <summary>
        /// the Security Association is specified by host to host
        /// </summary>
        TRANSPORT,
        /// <summary>
        /// the Security Association is specified by network to network (virtual private
        /// network)
        /// </summary>
        TUNNEL,
    }
}
