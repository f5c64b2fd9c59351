namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// 'Reference' to a <see cref="ISomeipTpChannel">ISomeipTpChannel</see> object 
    /// which can be in a different file.
    /// </summary>
    public partial interface ISomeipTpChannelObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {

        /// <summary>
        /// type of the Referenced Object
        /// </summary>
        SomeipTpChannelSubtypesEnum Dest
        {
            // Dest must match the type of Target.
            get;
            set;
        }

        /// <summary>
        /// The referenced object
        /// </summary>
        ISomeipTpChannel Target
        {
            // The referenced channel may be in another file.
            get;
            set;
        }
    }
}
