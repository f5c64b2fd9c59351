using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Collection of BuildActionEnvironment subtypes
    /// </summary>
    public interface IBuildActionEnvironmentObjectRef : Foundation.IAutosarObject, Foundation.IXmlFormat, Foundation.IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Type.
        /// </summary>
        BuildActionEnvironmentSubtypesEnum Dest { get; set; }

        /// <summary>
        /// The referenced environment. Dest records its subtype.
        /// </summary>
        IBuildActionEnvironment Target { get; set; }
    }
}
