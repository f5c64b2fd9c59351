/*
 * Holds the CAN XL network-management settings of a node, reached through ICanNmNode.CanXlNmProps.
 */
using System.Runtime.InteropServices;
using Fo = torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    using Autosar = torneTec.DomainClasses.Autosar.V4xx;

    [ComVisible(true), Guid("af28f66a-a99a-522f-8b61-cd095537c2d4")]
    public interface ICanXlNmNodeProps : Fo.IAutosarObject
    {
        string CanNmTxCanId { get; set; }

        Autosar.IRxIdentifierRange RxIdentifierRange { get; set; }

        string RxMask { get; set; }
        /// <summary>
        /// Returns a new IRxIdentifierRange object that matches the type of the settable
        /// RxIdentifierRange property.
        /// </summary>
        Autosar.IRxIdentifierRange CreateRxIdentifierRange();
    }
}
