namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// ObjectRefs to AUTOSAR artifacts. This class is syntactically redundant with UploadableObjectRef.
    /// </summary>
    public interface ISwcModeSwitchEventObjectRef : IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Destination subtype of the referenced event, typed by SwcModeSwitchEventSubtypesEnum.
        /// </summary>
        SwcModeSwitchEventSubtypesEnum Dest
        {
            get;
            set;
        }

        /// <summary>
        /// The referenced mode switch event, typed as ISwcModeSwitchEvent.
        /// </summary>
        ISwcModeSwitchEvent Target
        {
            get;
            set;
        }

    }

}
