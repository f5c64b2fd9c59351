using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Collection of BuildAction subtypes.
    /// </summary>
    public interface IBuildActionObjectRef : Foundation.IAutosarObject, Foundation.IXmlFormat, Foundation.IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Type.
        /// </summary>
        BuildActionSubtypesEnum Dest { get; set; }
        /// <summary>
        /// The referenced build action. Dest records its subtype, so the two should agree.
        /// </summary>
        IBuildAction Target { get; set; }
    }
}
