/*
 * Places a signal or signal group inside a PDU, with start position, byte order, transfer property
 * and update-indication bit position.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IISignalToIPduMapping : IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, IReferrable, IMultilanguageReferrable, IHasVariationPoint
    {
        /// <summary>
        /// The start position is offered both as a uint here and as a string further down.
        /// </summary>
        uint StartPositionAsUInt { get; set; }
        IISignalGroupObjectRef ISignalGroupRef { get; }
        IISignalObjectRef ISignalRef { get; }
        /// <summary>
        /// Both enums below are value types, so each is paired with a Has flag that records whether
        /// it is set.
        /// </summary>
        ByteOrderEnum PackingByteOrder { get; set; }
        bool HasPackingByteOrder { get; set; }
        string StartPosition { get; set; }
        TransferPropertyEnum TransferProperty { get; set; }
        bool HasTransferProperty { get; set; }
        string UpdateIndicationBitPosition { get; set; }
    }
}
