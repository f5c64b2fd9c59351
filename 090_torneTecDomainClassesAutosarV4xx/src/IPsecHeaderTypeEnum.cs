using System.Linq.Expressions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// specifies the IPSec header type
    /// </summary> 
    public enum IPsecHeaderTypeEnum
    {
        /// <summary>
        /// enh 4301, In the IP-Header the protocol field is set to AH.
        /// </summary>
        AH,
        /// <summary>
        /// enb 4303, In the IP-Header the protocol field is set to ESP.
        /// </summary>
        ESP,
        /// <summary>
        /// mbed 
        /// </summary>
        NONE,
    }
}
