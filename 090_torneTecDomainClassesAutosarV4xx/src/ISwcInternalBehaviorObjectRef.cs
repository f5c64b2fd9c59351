namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// ObjectRefs to AUTOSAR artifacts. This class is syntactically redundant with UploadableObjectRef.
    /// </summary>
    public interface ISwcInternalBehaviorObjectRef : IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Destination subtype of the referenced behavior, typed by
        /// SwcInternalBehaviorSubtypesEnum.
        /// </summary>
        SwcInternalBehaviorSubtypesEnum Dest
        {
            get;
            set;
        }

        /// <summary>
        /// The referenced internal behavior, typed as ISwcInternalBehavior rather than a generic
        /// object.
        /// </summary>
        ISwcInternalBehavior Target
        {
            get;
            set;
        }

    }

}
