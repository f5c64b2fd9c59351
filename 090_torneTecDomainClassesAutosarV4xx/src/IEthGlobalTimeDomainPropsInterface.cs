using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents Ethernet specific properties for the Global Time Domain.
    /// </summary>
    public partial interface IEthGlobalTimeDomainProps : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
    , IAbstractGlobalTimeDomainProps, IHasVariationPoint, IGlobalTimeDomain_GlobalTimeDomainProperty, IGlobalTimeDomain_GlobalTimeDomainProps

    {
        /// <summary>
        /// Accessor for attribute 'CrcFlags' of object class 'EthGlobalTimeDomainProps'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IEthTSynCrcFlags CrcFlags
        {
            // Setting null removes the CRC flags; CreateCrcFlags builds and assigns new ones.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'DestinationPhysicalAddress' of object class 'EthGlobalTimeDomainProps'
        /// </summary>
        System.String DestinationPhysicalAddress
        {
            // Address kept as text; its format is not checked.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'FupDataIdLists' of object class 'EthGlobalTimeDomainProps'
        /// </summary>
        System.Collections.Generic.IList<System.String> FupDataIdLists
        {
            // Read-only list; edit the entries in place.
            get;
        }
        /// <summary>
        /// Accessor for model aggregation 'managedCouplingPort' of object class 'EthGlobalTimeDomainProps'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IEthGlobalTimeManagedCouplingPortCollection ManagedCouplingPorts
        {
            // Owned port collection that cannot be replaced.
            get;
        }
        /// <summary>
        /// Accessor for attribute 'MessageCompliance' of object class 'EthGlobalTimeDomainProps'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.EthGlobalTimeMessageFormatEnum MessageCompliance
        {
            // Only meaningful while HasMessageCompliance is true.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'MessageCompliance' of object class 'EthGlobalTimeDomainProps'
        /// </summary>
        bool HasMessageCompliance
        {
            // False means compliance is absent, not the enum default.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'VlanPriority' of object class 'EthGlobalTimeDomainProps'
        /// </summary>
        System.String VlanPriority
        {
            // Text; no priority range is checked.
            get;
            set;
        }

        /// <summary>
        /// Create a new <c>EthTSynCrcFlags</c> element and assign it to the
        ///	CrcFlags attribute.
        /// </summary>
        /// <returns>The new <c>EthTSynCrcFlags</c> element</returns>
        torneTec.DomainClasses.Autosar.V4xx.IEthTSynCrcFlags CreateCrcFlags();
    }
}
