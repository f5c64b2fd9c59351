using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// specifies the action carried out by the device on this Security Association
    /// </summary> 
    public enum IPsecDpdActionEnum
    {
        /// <summary>
        /// clears all associated routes with the device
        /// </summary>
        CLEAR,
        /// <summary>
        /// ipsec negotiation is attempted without flushing routes first
        /// </summary>
        RESTART,
        /// <summary>
        /// similar to restart except a negotiation is attempted only if a triggering
        /// packet is detected
        /// </summary>
        TRAP,
    }
}
