namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// SOME/IP Service Version
    /// </summary>
    public partial interface ISomeipServiceVersion : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {

        /// <summary>
        /// Major Version
        /// Range: 0 ... 255. No Default.
        /// </summary>
        string MajorVersion
        {
            // Valid values are 0 to 255, and there is no default.
            get;
            set;
        }

        /// <summary>
        /// Minor Version
        /// Range: 0 ... 4294967295. Default value: 0.
        /// </summary>
        string MinorVersion
        {
            // Valid values are 0 to 4294967295, and the default is 0.
            get;
            set;
        }
    }
}
