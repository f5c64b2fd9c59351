/*
 * Defines a typed reference to a CAN TP node, and the collection that holds such references.
 */
using System.Runtime.InteropServices;
using Fo = torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    using Autosar = torneTec.DomainClasses.Autosar.V4xx;

    // Interface representation for the model class AUTOSAR::CanTpNodeObjectRef.
    [ComVisible(true), Guid("6cfba4a4-cdcf-51e3-b84c-d0babc42e158")]
    public interface ICanTpNodeObjectRef : Fo.IAutosarObjectRef, Autosar.IRef
    {
        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// </summary>
        Autosar.CanTpNodeSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// </summary>
        Autosar.ICanTpNode Target { get; set; }
    }

    /// <summary>
    /// Connections use this collection for ReceiverRefs, while TransmitterRef uses a single
    /// ICanTpNodeObjectRef.
    /// </summary>
    [ComVisible(true), Guid("4695c48b-8f79-585a-a9a8-3d3af1e1154c")]
    public interface ICanTpNodeObjectRefCollection : Fo.IAutosarObjectCollection<Autosar.ICanTpNodeObjectRef>
    {
        /// <summary>
        /// Creates a new reference entry without a short name, because references are not looked up
        /// by name the way ICanTpNodeCollection entries are.
        /// </summary>
        Autosar.ICanTpNodeObjectRef AddNew();
    }
}
