using System.Runtime.InteropServices;
using Fo = torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    using Autosar = torneTec.DomainClasses.Autosar.V4xx;

    // Interface representation for the model class AUTOSAR::CanTpNode.
    [ComVisible(true), Guid("8bd69213-4347-550a-b748-1ecf2b47e1cb")]
    public interface ICanTpNode : Fo.IAutosarObject, Autosar.IIdentifiable, /* Parent Interface*/ Autosar.IHasVariationPoint
    {
        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// </summary>
        Autosar.ICommunicationConnectorObjectRef ConnectorRef { get; }

        /// <summary>
        /// Held as a string, so its count is not checked as a number here.
        /// </summary>
        string MaxFcWait { get; set; }

        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// atp.Splitkey=stMin
        /// </summary>
        double StMin { get; set; }
        /// <summary>
        /// Read StMin only when HasStMin is true; a stored 0.0 is otherwise ambiguous.
        /// </summary>
        bool HasStMin { get; set; }

        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// atp.Splitkey=timeoutAr
        /// </summary>
        double TimeoutAr { get; set; }
        /// <summary>
        /// Read TimeoutAr only when HasTimeoutAr is true.
        /// </summary>
        bool HasTimeoutAr { get; set; }

        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// atp.Splitkey=timeoutAs
        /// </summary>
        double TimeoutAs { get; set; }
        /// <summary>
        /// Read TimeoutAs only when HasTimeoutAs is true.
        /// </summary>
        bool HasTimeoutAs { get; set; }

        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// </summary>
        Autosar.ICanTpAddressObjectRef TpAddressRef { get; }
    }

    /// <summary>
    /// The string indexer returns the first node with the given ShortName, with a setter as well as
    /// a getter.
    /// </summary>
    [ComVisible(true), Guid("9e896c78-5a2a-5f5a-af08-719dc33f32c7")]
    public interface ICanTpNodeCollection : Fo.IAutosarObjectCollection<Autosar.ICanTpNode>
    {
        /// <summary>
        /// Return the first object having the specified ShortName and
        /// being one of the kind or a kind derived from the specified class.
        /// </summary>
        Autosar.ICanTpNode this[string shortName] { get; set; }

        /// <summary>
        /// A node added with a null name is not found by the indexer until it is named.
        /// </summary>
        Autosar.ICanTpNode AddNew(string shortName = null);
    }
}
