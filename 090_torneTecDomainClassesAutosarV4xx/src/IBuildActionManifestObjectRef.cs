using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Collection of BuildActionManifest subtypes.
    /// </summary>
    public interface IBuildActionManifestObjectRef : Foundation.IAutosarObject, Foundation.IXmlFormat, Foundation.IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Type.
        /// </summary>
        BuildActionManifestSubtypesEnum Dest { get; set; }
        /// <summary>
        /// The referenced manifest. Dest records its subtype.
        /// </summary>
        IBuildActionManifest Target { get; set; }
    }
}
