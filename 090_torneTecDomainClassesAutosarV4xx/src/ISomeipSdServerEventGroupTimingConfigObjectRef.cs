namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// 'Reference' to a <see cref="ISomeipSdServerEventGroupTimingConfig">ISomeipSdServerEventGroupTimingConfig</see> object 
    /// which can be in a different file.
    /// </summary>
    public partial interface ISomeipSdServerEventGroupTimingConfigObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {

        /// <summary>
        /// type of the Referenced Object
        /// </summary>
        SomeipSdServerEventGroupTimingConfigSubtypesEnum Dest
        {
            // Dest must match the type of Target.
            get;
            set;
        }

        /// <summary>
        /// The referenced object
        /// </summary>
        ISomeipSdServerEventGroupTimingConfig Target
        {
            // The target may be defined in a different file.
            get;
            set;
        }
    }
}
