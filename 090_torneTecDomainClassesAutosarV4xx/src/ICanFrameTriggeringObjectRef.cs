namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// CanFrameTriggeringObjectRefs Interface
    /// </summary>
    public partial interface ICanFrameTriggeringObjectRef : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Gets or sets the Dest Enum value
        /// </summary>
        CanFrameTriggeringSubtypesEnum Dest
        {
            // Dest holds the referenced subtype as an enum. Target holds the frame triggering
            // object itself.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Target object
        /// </summary>
        ICanFrameTriggering Target
        {
            // Target has a setter, so the reference can be repointed to another frame triggering.
            get;
            set;
        }
    }
}
