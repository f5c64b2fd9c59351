namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// 'Reference' to a <see cref="ISomeipSdClientServiceInstanceConfig">ISomeipSdClientServiceInstanceConfig</see> object 
    /// which can be in a different file.
    /// </summary>
    public partial interface ISomeipSdClientServiceInstanceConfigObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {

        /// <summary>
        /// type of the Referenced Object
        /// </summary>
        SomeipSdClientServiceInstanceConfigSubtypesEnum Dest
        {
            // Dest must match the type of Target.
            get;
            set;
        }

        /// <summary>
        /// The referenced object
        /// </summary>
        ISomeipSdClientServiceInstanceConfig Target
        {
            // The target can live in another file.
            get;
            set;
        }
    }
}
