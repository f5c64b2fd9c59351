using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// specifies the action to be taken for communication that matches this rule
    /// </summary> 
    public enum IPsecPolicyEnum
    {
        /// <summary>
        /// All target traffic defined by this object will be  dropped
        /// </summary>
        DROP,
        /// <summary>
        /// An IP Protocol 51 (AH) and/or IP Protocol 50 (ESP) tunnel will be constructed with a
        /// Security  Association
        /// </summary>
        IPSEC,
        /// <summary>
        /// All target traffic defined by this object is allowed to pass through
        /// without modification
        /// </summary>
        PASSTHROUGH,
        /// <summary>
        /// All traffic defined by this object will be dropped and the sender will
        /// receive a ICMP packet.
        /// </summary>
        REJECT,
    }
}
