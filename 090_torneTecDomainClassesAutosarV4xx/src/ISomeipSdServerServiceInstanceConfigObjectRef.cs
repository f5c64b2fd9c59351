namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// 'Reference' to a <see cref="ISomeipSdServerServiceInstanceConfig">ISomeipSdServerServiceInstanceConfig</see> object 
    /// which can be in a different file.
    /// </summary>
    public partial interface ISomeipSdServerServiceInstanceConfigObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {

        /// <summary>
        /// type of the Referenced Object
        /// </summary>
        SomeipSdServerServiceInstanceConfigSubtypesEnum Dest
        {
            // Dest must match the type of Target.
            get;
            set;
        }

        /// <summary>
        /// The referenced object
        /// </summary>
        ISomeipSdServerServiceInstanceConfig Target
        {
            // The target can be defined in another file.
            get;
            set;
        }
    }
}
