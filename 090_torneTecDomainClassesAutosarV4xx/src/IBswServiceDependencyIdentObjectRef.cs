using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Collection of BswServiceDependencyIdent subtypes.
    /// </summary>
    public interface IBswServiceDependencyIdentObjectRef : Foundation.IAutosarObject, Foundation.IXmlFormat, Foundation.IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Type.
        /// </summary>
        BswServiceDependencyIdentSubtypesEnum Dest { get; set; }
        /// <summary>
        /// The referenced Ident itself. Dest holds its subtype, so the two should stay consistent
        /// with each other.
        /// </summary>
        IBswServiceDependencyIdent Target { get; set; }
    }
}
