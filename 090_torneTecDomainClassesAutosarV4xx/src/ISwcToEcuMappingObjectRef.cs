namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// ObjectRefs to AUTOSAR artifacts. This class is syntactically redundant with UploadableObjectRef.
    /// </summary>
    public interface ISwcToEcuMappingObjectRef : IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Destination subtype of the referenced mapping, typed by SwcToEcuMappingSubtypesEnum.
        /// </summary>
        SwcToEcuMappingSubtypesEnum Dest
        {
            get;
            set;
        }

        /// <summary>
        /// The referenced ECU mapping, typed as ISwcToEcuMapping.
        /// </summary>
        ISwcToEcuMapping Target
        {
            get;
            set;
        }

    }

}
