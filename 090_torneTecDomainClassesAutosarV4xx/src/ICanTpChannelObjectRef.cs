using System.Runtime.InteropServices;
using Fo = torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx
{
    using Autosar = torneTec.DomainClasses.Autosar.V4xx;

    // Interface representation for the model class AUTOSAR::CanTpChannelObjectRef.
    [ComVisible(true), Guid("ffa45893-e9af-584c-bec6-211e91f9c3cb")]
    public interface ICanTpChannelObjectRef : Fo.IAutosarObjectRef, Autosar.IRef
    {
        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// </summary>
        Autosar.CanTpChannelSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Stereotypes:
        /// «atpVariation»
        /// Tags:
        /// atp.Status=draft
        /// </summary>
        Autosar.ICanTpChannel Target { get; set; }
    }
}
