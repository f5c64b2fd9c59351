namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// 'Reference' to a <see cref="ISomeipSdClientEventGroupTimingConfig">ISomeipSdClientEventGroupTimingConfig</see> object 
    /// which can be in a different file.
    /// </summary>
    public partial interface ISomeipSdClientEventGroupTimingConfigObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {

        /// <summary>
        /// type of the Referenced Object
        /// </summary>
        SomeipSdClientEventGroupTimingConfigSubtypesEnum Dest
        {
            // Dest has to match the type of Target.
            get;
            set;
        }

        /// <summary>
        /// The referenced object
        /// </summary>
        ISomeipSdClientEventGroupTimingConfig Target
        {
            // The referenced config may be defined in another file.
            get;
            set;
        }
    }
}
