namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// An alternative description for the dynamic part - including the selector information identifying it - for a Multiplexed Part
    /// </summary>
    public partial interface IDynamicPartAlternative : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
    {
        /// <summary>
        /// Gets or sets "IPduRef"
        /// </summary>
        IISignalIPduObjectRef IPduRef { get;}

        /// <summary>
        /// Gets or sets "InitialDynamicPart"
        /// </summary>
        string InitialDynamicPart { get; set; }

        /// <summary>
        /// Gets or sets "SelectorFieldCode"
        /// </summary>
        string SelectorFieldCode { get; set; }
    }
}
