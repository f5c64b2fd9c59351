namespace torneTec.DomainClasses.Autosar.V4xx
{
    #region using directives


    using torneTec;

    using DomainClasses;

    using Foundation;


    #endregion

    /// <summary>
    /// This element is an instance of the meta-class
    /// <code>ResourceConsumption_StackUsage</code> and defines the amount of
    /// worst case stack memory usage of an Executable Entity. The value given
    /// is the maximal number of bytes allocated on the stack at any time during
    /// execution of the Executable Entity.
    /// </summary>
    public partial interface IWorstCaseStackUsage : IIdentifiable, IStackUsage, IHasVariationPoint, IResourceConsumption_StackUsage
    {
        #region MemoryConsumption

        /// <summary>
        /// Gets or sets the value of the attribute MEMORY-CONSUMPTION.
        /// </summary>
        /// <value>
        /// The value of the attribute MEMORY-CONSUMPTION.
        /// </value>
        string MemoryConsumption { get; set; }

        #endregion
    }
}
