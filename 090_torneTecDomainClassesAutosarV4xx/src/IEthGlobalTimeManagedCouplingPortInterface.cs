using System;
using System.CodeDom.Compiler;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class specifies Ethernet specific managed coupling port parameters.
    /// </summary>
    public partial interface IEthGlobalTimeManagedCouplingPort : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
    {
        /// <summary>
        /// Accessor for attribute 'CouplingPortRef' of object class 'EthGlobalTimeManagedCouplingPort'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ICouplingPortObjectRef CouplingPortRef
        {
            // No setter; retarget the coupling port through the returned reference.
            get;
        }
        /// <summary>
        /// Accessor for attribute 'GlobalTimePortRole' of object class 'EthGlobalTimeManagedCouplingPort'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.GlobalTimePortRoleEnum GlobalTimePortRole
        {
            // Only meaningful while HasGlobalTimePortRole is true.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'GlobalTimePortRole' of object class 'EthGlobalTimeManagedCouplingPort'
        /// </summary>
        bool HasGlobalTimePortRole
        {
            // Tells an unset role apart from the enum default.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'GlobalTimeTxPeriod' of object class 'EthGlobalTimeManagedCouplingPort'
        /// </summary>
        double GlobalTimeTxPeriod
        {
            // Each double below has a Has flag, because a double cannot represent unset and zero
            // may be a real value.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'GlobalTimeTxPeriod' of object class 'EthGlobalTimeManagedCouplingPort'
        /// </summary>
        bool HasGlobalTimeTxPeriod
        {
            // False means the period is absent, whatever GlobalTimeTxPeriod returns.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'PdelayLatencyThreshold' of object class 'EthGlobalTimeManagedCouplingPort'
        /// </summary>
        double PdelayLatencyThreshold
        {
            // Only meaningful while HasPdelayLatencyThreshold is true.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'PdelayLatencyThreshold' of object class 'EthGlobalTimeManagedCouplingPort'
        /// </summary>
        bool HasPdelayLatencyThreshold
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'PdelayRequestPeriod' of object class 'EthGlobalTimeManagedCouplingPort'
        /// </summary>
        double PdelayRequestPeriod
        {
            // Only meaningful while HasPdelayRequestPeriod is true.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'PdelayRequestPeriod' of object class 'EthGlobalTimeManagedCouplingPort'
        /// </summary>
        bool HasPdelayRequestPeriod
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'PdelayRespAndRespFollowUpTimeout' of object class 'EthGlobalTimeManagedCouplingPort'
        /// </summary>
        double PdelayRespAndRespFollowUpTimeout
        {
            // Only meaningful while HasPdelayRespAndRespFollowUpTimeout is true.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'PdelayRespAndRespFollowUpTimeout' of object class 'EthGlobalTimeManagedCouplingPort'
        /// </summary>
        bool HasPdelayRespAndRespFollowUpTimeout
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'PdelayResponseEnabled' of object class 'EthGlobalTimeManagedCouplingPort'
        /// </summary>
        System.String PdelayResponseEnabled
        {
            // Flag kept as text; not parsed as a boolean here.
            get;
            set;
        }
    }
}
