/*
 * Receiver communication spec for a required port. It combines string attributes, enum and double
 * settings that each come with a bool Has companion, get-only references and collections, and
 * nested objects that are either assigned or made with a matching Create method.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IReceiverComSpec : IRPortComSpec
    {
    #region Attributes

        string MaxNoNewOrRepeatedData { get; set; }

        ReceiverIntentEnum ReceiverIntent { get; set; }
        /// <summary>
        /// Each value-typed option here (enum or double) comes with a bool Has companion, since
        /// such types have no null to show an absent value.
        /// </summary>
        bool HasReceiverIntent { get; set; }

        /// <summary>
        /// Counter-like values, such as this one and MaxNoNewOrRepeatedData, are typed as string
        /// rather than as integers.
        /// </summary>
        string SyncCounterInit { get; set; }

    #endregion

    #region Elements

        ICompositeNetworkRepresentationCollection CompositeNetworkRepresentations { get; }

        /// <summary>
        /// DataElementRef and ExternalReplacementRef share the same reference type but are
        /// separate, get-only reference objects.
        /// </summary>
        IAutosarDataPrototypeObjectRef DataElementRef { get; }

        /// <summary>
        /// DataUpdatePeriod is also declared on IReceptionComSpecProps, so a setting of this name
        /// is reachable both here and through ReceptionProps.
        /// </summary>
        double DataUpdatePeriod { get; set; }
        bool HasDataUpdatePeriod { get; set; }

        IAutosarDataPrototypeObjectRef ExternalReplacementRef { get; }

        HandleOutOfRangeStatusEnum HandleOutOfRangeStatus { get; set; }
        bool HasHandleOutOfRangeStatus { get; set; }

        HandleOutOfRangeEnum HandleOutOfRange { get; set; }
        bool HasHandleOutOfRange { get; set; }

        IPositiveIntegerValueVariationPoint MaxDeltaCounterInit { get; set; }
        IPositiveIntegerValueVariationPoint CreateMaxDeltaCounterInit();

        ISwDataDefProps NetworkRepresentation { get; set; }
        ISwDataDefProps CreateNetworkRepresentation();

        IReceptionComSpecProps ReceptionProps { get; set; }
        IReceptionComSpecProps CreateReceptionProps();

        IVariableAccess ReplaceWith { get; set; }
        /// <summary>
        /// Unlike the other Create methods in this interface, CreateReplaceWith takes an optional
        /// shortName that defaults to null.
        /// </summary>
        IVariableAccess CreateReplaceWith(string shortName = null);

        /// <summary>
        /// Get-only; entries are added through the collection's own AddNew methods rather than by
        /// assigning a collection.
        /// </summary>
        IReceiverComSpec_TransformationComSpecPropssCollection TransformationComSpecPropss { get; }

        IBooleanValueVariationPoint UsesEndToEndProtection { get; set; }
        IBooleanValueVariationPoint CreateUsesEndToEndProtection();

    #endregion

    }
}
