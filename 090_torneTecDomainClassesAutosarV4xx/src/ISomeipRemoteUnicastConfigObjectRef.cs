namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// 'Reference' to a <see cref="ISomeipRemoteUnicastConfig">ISomeipRemoteUnicastConfig</see> object 
    /// which can be in a different file.
    /// </summary>
    public partial interface ISomeipRemoteUnicastConfigObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {

        /// <summary>
        /// type of the Referenced Object
        /// </summary>
        SomeipRemoteUnicastConfigSubtypesEnum Dest
        {
            // Dest must agree with the type of Target. A mismatch leaves the reference describing
            // the wrong kind of element.
            get;
            set;
        }

        /// <summary>
        /// The referenced object
        /// </summary>
        ISomeipRemoteUnicastConfig Target
        {
            // The target may be defined in another file.
            get;
            set;
        }
    }
}
