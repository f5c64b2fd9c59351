namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// BusMirrorLinPidToCanIdMappings Interface
    /// </summary>
    public partial interface IBusMirrorLinPidToCanIdMapping : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
    {
        /// <summary>
        /// Gets or sets the RemappedCanId String value
        /// </summary>
        string RemappedCanId
        {
            // The remapped id is kept as text, so the type does not enforce a numeric range or
            // format.
            get;
            set;
        }

        /// <summary>
        /// Gets the SourceLinPidRef object which is associated
        /// </summary>
        ILinFrameTriggeringObjectRef SourceLinPidRef
        {
            // This reference is get-only. Its Dest and Target are set on the returned reference
            // object.
            get;
        }
    }
}
