/*
 * Defines a typed reference to a CAN TP address, and the collection that holds such references.
 */
using System.Runtime.InteropServices;
using Fo = torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    using Autosar = torneTec.DomainClasses.Autosar.V4xx;

    /// <summary>
    /// Dest takes a CanTpAddressSubtypesEnum value, and Target takes the ICanTpAddress object
    /// itself; both are settable on their own.
    /// </summary>
    [ComVisible(true), Guid("7626844e-d5cd-5bda-bfcf-f0bc9f6a85fe")]
    public interface ICanTpAddressObjectRef : Fo.IAutosarObjectRef, Autosar.IRef
    {
        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// </summary>
        Autosar.CanTpAddressSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// </summary>
        Autosar.ICanTpAddress Target { get; set; }
    }

    [ComVisible(true), Guid("29987538-f713-5c25-afbf-92539da30f58")]
    public interface ICanTpAddressObjectRefCollection : Fo.IAutosarObjectCollection<Autosar.ICanTpAddressObjectRef>
    {
        /// <summary>
        /// Takes no short name, unlike ICanTpAddressCollection.AddNew, which accepts an optional
        /// one.
        /// </summary>
        Autosar.ICanTpAddressObjectRef AddNew();
    }
}
