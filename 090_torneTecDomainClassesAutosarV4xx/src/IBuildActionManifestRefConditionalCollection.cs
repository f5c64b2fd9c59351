using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This class is a placeholder for dynmically loaded BuildActionManifests.
    /// </summary>
    public interface IBuildActionManifestRefConditionalCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IBuildActionManifestRefConditional>, IList<IBuildActionManifestRefConditional>
    {
        /// <summary>
        /// Looks up an entry by short name and returns the general referrable type, which callers
        /// must cast.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }
        /// <summary>
        /// Appends a new conditional reference and returns it. It takes no name argument.
        /// </summary>
        IBuildActionManifestRefConditional AddNew();
    }
}
