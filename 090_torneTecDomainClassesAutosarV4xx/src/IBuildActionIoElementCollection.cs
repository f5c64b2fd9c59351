using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// At least one of engineeringObject or generic (model object) reference must be preset.
    /// If engineeringObject is set, the BuildActionIoElement reflects an Engineering Object reference,
    /// otherwise it references an item in the modeling view.
    /// Category shall be "preFile" or "preDir" for the first use-case and "postFile" or "postDir" for the second use-case.
    /// The content of both (X)PATHs can be any combination of "relative" or "absolute", with the restriction that absolute XPath may be used only with references to the modeling view. (Note: Use-case 3, "postDir" references children in the post level. Hence both use-cases 2 and 3 can overlap in a BuildActionIoElement instance.)
    /// </summary>
    public interface IBuildActionIoElementCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IBuildActionIoElement>, IList<IBuildActionIoElement>
    {
        /// <summary>
        /// Looks up an entry by short name and returns the general referrable type. Callers must
        /// cast the result.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }
        /// <summary>
        /// Appends a new element and returns it. Category and at least one reference should be set
        /// afterwards.
        /// </summary>
        IBuildActionIoElement AddNew();
    }
}
