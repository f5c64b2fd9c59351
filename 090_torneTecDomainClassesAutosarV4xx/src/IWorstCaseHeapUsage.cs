namespace torneTec.DomainClasses.Autosar.V4xx
{
    #region using directives


    using torneTec;

    using DomainClasses;

    using Foundation;


    #endregion

    /// <summary>
    /// This element is an instance of the meta-class
    /// <code>ResourceConsumption_HeapUsage</code> and defines the amount of
    /// worst case heap memory usage of an Executable Entity. The value given
    /// is the maximal number of bytes allocated on the heap at any time during
    /// execution of the Executable Entity.
    /// </summary>
    public partial interface IWorstCaseHeapUsage : IIdentifiable, IHeapUsage, IHasVariationPoint, IResourceConsumption_HeapUsage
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
