/*
 * Defines a typed reference to a CanXlProps element, and the collection that holds such
 * references.
 */
using System.Runtime.InteropServices;
using Fo = torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    using Autosar = torneTec.DomainClasses.Autosar.V4xx;

    /// <summary>
    /// The Guid fixes the COM interface identity. Dest holds a CanXlPropsSubtypesEnum value next to
    /// the ICanXlProps Target.
    /// </summary>
    [ComVisible(true), Guid("a2538d4c-b962-561b-8c0b-977efc8bcc23")]
    public interface ICanXlPropsObjectRef : Fo.IAutosarObjectRef, Autosar.IRef
    {
        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// </summary>
        Autosar.CanXlPropsSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// </summary>
        Autosar.ICanXlProps Target { get; set; }
    }

    [ComVisible(true), Guid("e25ebca3-cdc7-5500-a60b-1ebd1fb7e2fe")]
    public interface ICanXlPropsObjectRefCollection : Fo.IAutosarObjectCollection<Autosar.ICanXlPropsObjectRef>
    {
        /// <summary>
        /// The parameterless AddNew matches the other reference collections in this namespace.
        /// </summary>
        Autosar.ICanXlPropsObjectRef AddNew();
    }
}
