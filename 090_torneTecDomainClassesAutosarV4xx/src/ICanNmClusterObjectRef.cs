/*
 * Defines a typed reference to a CAN NM cluster, and the collection that holds such references.
 */
using System.Runtime.InteropServices;
using Fo = torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    using Autosar = torneTec.DomainClasses.Autosar.V4xx;

    /// <summary>
    /// The Guid fixes this interface's COM identity, so changing it breaks COM clients already
    /// built against it.
    /// </summary>
    [ComVisible(true), Guid("290e0e23-705f-50d3-ab23-a38202e97cd3")]
    public interface ICanNmClusterObjectRef : Fo.IAutosarObjectRef, Autosar.IRef
    {
        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// </summary>
        Autosar.CanNmClusterSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// </summary>
        Autosar.ICanNmCluster Target { get; set; }
    }

    [ComVisible(true), Guid("dc210aa3-8fd6-507d-b4bb-8a59939cef07")]
    public interface ICanNmClusterObjectRefCollection : Fo.IAutosarObjectCollection<Autosar.ICanNmClusterObjectRef>
    {
        /// <summary>
        /// Unlike the collections of identifiable elements, this AddNew takes no short name.
        /// </summary>
        Autosar.ICanNmClusterObjectRef AddNew();
    }
}
