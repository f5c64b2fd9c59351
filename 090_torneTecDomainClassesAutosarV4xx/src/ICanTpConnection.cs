using System.Runtime.InteropServices;
using Fo = torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    using Autosar = torneTec.DomainClasses.Autosar.V4xx;

    // Interface representation for the model class AUTOSAR::CanTpConnection.
    [ComVisible(true), Guid("3002bb6e-539f-5131-bb03-1abb79c3ec3f")]
    public interface ICanTpConnection : Fo.IAutosarObject, /* Parent Interface*/ Autosar.ITpConnection, /* Parent Interface*/ Autosar.IHasVariationPoint
    {
        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// </summary>
        Autosar.CanTpAddressingFormatType AddressingFormat { get; set; }
        /// <summary>
        /// Tells whether AddressingFormat is set; an enum property always holds some value, so
        /// without the flag that value cannot be told from an absent one.
        /// </summary>
        bool HasAddressingFormat { get; set; }

        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// </summary>
        Autosar.ICanTpChannelObjectRef CanTpChannelRef { get; }

        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// atp.Splitkey=cancellation
        /// </summary>
        string Cancellation { get; set; }

        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// </summary>
        Autosar.INPduObjectRef DataPduRef { get; }

        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// </summary>
        Autosar.INPduObjectRef FlowControlPduRef { get; }

        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// </summary>
        string MaxBlockSize { get; set; }

        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// </summary>
        Autosar.ICanTpAddressObjectRef MulticastRef { get; }

        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// atp.Splitkey=paddingActivation
        /// </summary>
        string PaddingActivation { get; set; }

        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// </summary>
        Autosar.ICanTpNodeObjectRefCollection ReceiverRefs { get; }

        /// <summary>
        /// Set HasTaType together with TaType; otherwise the enum value counts as absent.
        /// </summary>
        Autosar.NetworkTargetAddressType TaType { get; set; }
        bool HasTaType { get; set; }

        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// atp.Splitkey=timeoutBr
        /// </summary>
        double TimeoutBr { get; set; }
        /// <summary>
        /// The timeout values are doubles with Has flags; a timeout of 0.0 is stored only when its
        /// flag is true.
        /// </summary>
        bool HasTimeoutBr { get; set; }

        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// atp.Splitkey=timeoutBs
        /// </summary>
        double TimeoutBs { get; set; }
        /// <summary>
        /// Read TimeoutBs only when HasTimeoutBs is true.
        /// </summary>
        bool HasTimeoutBs { get; set; }

        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// atp.Splitkey=timeoutCr
        /// </summary>
        double TimeoutCr { get; set; }
        /// <summary>
        /// Read TimeoutCr only when HasTimeoutCr is true.
        /// </summary>
        bool HasTimeoutCr { get; set; }

        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// atp.Splitkey=timeoutCs
        /// </summary>
        double TimeoutCs { get; set; }
        /// <summary>
        /// Read TimeoutCs only when HasTimeoutCs is true.
        /// </summary>
        bool HasTimeoutCs { get; set; }

        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// </summary>
        Autosar.IIPduObjectRef TpSduRef { get; }

        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// atp.Splitkey=transmitCancellation
        /// </summary>
        string TransmitCancellation { get; set; }

        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// </summary>
        Autosar.ICanTpNodeObjectRef TransmitterRef { get; }
    }

    /// <summary>
    /// The indexer is read-only and returns Fo.IAutosarReferrableObject, so a caller casts to
    /// ICanTpConnection after a lookup.
    /// </summary>
    [ComVisible(true), Guid("c89aed3b-a09c-56b2-aa6a-b3c9c7dc2d56")]
    public interface ICanTpConnectionCollection : Fo.IAutosarObjectCollection<Autosar.ICanTpConnection>
    {
        /// <summary>
        /// Return the first object having the specified ShortName and
        /// being one of the kind or a kind derived from the specified class.
        /// </summary>
        Fo.IAutosarReferrableObject this[string shortName] { get; }

        /// <summary>
        /// Takes no name, unlike the address, channel and node collections.
        /// </summary>
        Autosar.ICanTpConnection AddNew();
    }
}
