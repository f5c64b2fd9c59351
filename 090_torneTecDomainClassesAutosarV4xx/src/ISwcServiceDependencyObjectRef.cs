namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// ObjectRefs to AUTOSAR artifacts. This class is syntactically redundant with UploadableObjectRef.
    /// </summary>
    public interface ISwcServiceDependencyObjectRef : IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Destination subtype of the referenced dependency, typed by
        /// SwcServiceDependencySubtypesEnum.
        /// </summary>
        SwcServiceDependencySubtypesEnum Dest
        {
            get;
            set;
        }

        /// <summary>
        /// The referenced service dependency, typed as ISwcServiceDependency.
        /// </summary>
        ISwcServiceDependency Target
        {
            get;
            set;
        }

    }

}
