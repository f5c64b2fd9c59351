using System.Runtime.InteropServices;
using Fo = torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    using Autosar = torneTec.DomainClasses.Autosar.V4xx;

    // Interface representation for the model class AUTOSAR::CanGlobalTimeDomainProps.
    [ComVisible(true), Guid("9abd7062-8a07-51be-acc8-d82a2cc32d57")]
    public interface ICanGlobalTimeDomainProps : Fo.IAutosarObject, IAbstractGlobalTimeDomainProps, Autosar.IHasVariationPoint, IGlobalTimeDomain_GlobalTimeDomainProperty, /* Parent Interface*/ IGlobalTimeDomain_GlobalTimeDomainProps
    {
        /// <summary>
        /// indicates the FUP message will be transmitted by Time Master/Gateway Time Master.
        /// Stereotypes:
        /// «atpSplitable»«atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// atp.Splitkey=fupDataIdLists
        /// </summary>
        System.Collections.Generic.IList<string> FupDataIdLists { get; }
        /// <summary>
        /// indicates the OFNS message will be transmitted by Gateway Time Master.
        /// Stereotypes:
        /// «atpSplitable»«atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// atp.Splitkey=ofnsDataIdLists
        /// </summary>
        System.Collections.Generic.IList<string> OfnsDataIdLists { get; }
        /// <summary>
        /// indicates the OFS message will be transmitted by Gateway Time Master.
        /// Stereotypes:
        /// «atpSplitable»«atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// atp.Splitkey=ofsDataIdLists
        /// </summary>
        System.Collections.Generic.IList<string> OfsDataIdLists { get; }
        /// <summary>
        /// indicates the SYNC message will be transmitted by Time Master/Gateway Time Master.
        /// Stereotypes:
        /// «atpSplitable»«atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// atp.Splitkey=syncDataIdLists
        /// </summary>
        System.Collections.Generic.IList<string> SyncDataIdLists { get; }
    }
}
