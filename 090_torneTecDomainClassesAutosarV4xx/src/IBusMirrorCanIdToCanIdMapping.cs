namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// BusMirrorCanIdToCanIdMappings Interface
    /// </summary>
    public partial interface IBusMirrorCanIdToCanIdMapping : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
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
        /// Gets the SouceCanIdRef object which is associated
        /// </summary>
        ICanFrameTriggeringObjectRef SouceCanIdRef
        {
            // SouceCanIdRef and SourceCanIdRef are separate members that point to the same
            // referenced type. Code that reads one will not see values stored under the other.
            get;
        }

        /// <summary>
        /// Gets the SourceCanIdRef object which is associated
        /// </summary>
        ICanFrameTriggeringObjectRef SourceCanIdRef
        {
            get;
        }
    }
}
