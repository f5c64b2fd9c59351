namespace torneTec.DomainClasses.Autosar.V4xx
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    /// <summary>
    /// One instantiation of a profile with its configuration parameters (i.e. a configuration of E2E protection).
    /// </summary>
    public partial interface IE2EProfileConfiguration : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, IIdentifiable
    {
        /// <summary>
        /// Gets or sets "ClearFromValidToInvalid"
        /// </summary>
        string ClearFromValidToInvalid { get; set; }

        /// <summary>
        /// Gets or sets "DataIdMode"
        /// </summary>
        DataIdModeEnum DataIdMode { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether "DataIdMode" exists
        /// </summary>
        bool HasDataIdMode { get; set; }

        /// <summary>
        /// Gets or sets "E2EProfileCompatibilityPropsRef"
        /// </summary>
        IE2EProfileCompatibilityPropsObjectRef E2EProfileCompatibilityPropsRef { get;}

        /// <summary>
        /// Gets or sets "MaxDeltaCounter"
        /// </summary>
        string MaxDeltaCounter { get; set; }

        /// <summary>
        /// Gets or sets "MaxErrorStateInit"
        /// </summary>
        string MaxErrorStateInit { get; set; }

        /// <summary>
        /// Gets or sets "MaxErrorStateInvalid"
        /// </summary>
        string MaxErrorStateInvalid { get; set; }

        /// <summary>
        /// Gets or sets "MaxErrorStateValid"
        /// </summary>
        string MaxErrorStateValid { get; set; }

        /// <summary>
        /// Gets or sets "MinOkStateInit"
        /// </summary>
        string MinOkStateInit { get; set; }

        /// <summary>
        /// Gets or sets "MinOkStateInvalid"
        /// </summary>
        string MinOkStateInvalid { get; set; }

        /// <summary>
        /// Gets or sets "MinOkStateValid"
        /// </summary>
        string MinOkStateValid { get; set; }

        /// <summary>
        /// Gets or sets "ProfileName"
        /// </summary>
        string ProfileName { get; set; }

        /// <summary>
        /// Gets or sets "WindowSizeInit"
        /// </summary>
        string WindowSizeInit { get; set; }

        /// <summary>
        /// Gets or sets "WindowSizeInvalid"
        /// </summary>
        string WindowSizeInvalid { get; set; }

        /// <summary>
        /// Gets or sets "WindowSizeValid"
        /// </summary>
        string WindowSizeValid { get; set; }
    }
}
