namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// 'Reference' to a <see cref="ISomeipRemoteMulticastConfig">ISomeipRemoteMulticastConfig</see> object 
    /// which can be in a different file.
    /// </summary>
    public partial interface ISomeipRemoteMulticastConfigObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {

        /// <summary>
        /// type of the Referenced Object
        /// </summary>
        SomeipRemoteMulticastConfigSubtypesEnum Dest
        {
            // Dest must name a subtype that is compatible with Target. Keep the two consistent
            // when the target is reassigned.
            get;
            set;
        }

        /// <summary>
        /// The referenced object
        /// </summary>
        ISomeipRemoteMulticastConfig Target
        {
            // The target can be defined in a different file, so it may not be loaded when this
            // property is read.
            get;
            set;
        }
    }
}
