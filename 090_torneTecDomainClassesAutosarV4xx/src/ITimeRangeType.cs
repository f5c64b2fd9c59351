namespace torneTec.DomainClasses.Autosar.V4xx {
    /// <summary>
    /// Time domain range value in seconds, including its tolerance.
    /// </summary>
    public interface ITimeRangeType : Foundation.IAutosarObject {

        /// <summary>
        /// Gets or sets the value of the Tolerance. 
        /// </summary>
        ITimeRangeType_Tolerance Tolerance { get; set; }

        /// <summary>
        /// The value of the time event, measured in seconds.
        /// </summary>
        double Value { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the Value has already been set. 
        /// </summary>
        bool HasValue { get; set; }

        /// <summary>
        /// Gets or sets the value of the AbsoluteTolerance. 
        /// </summary>
        IAbsoluteTolerance AbsoluteTolerance { get; set; }

        /// <summary>
        /// Gets or sets the value of the RelativeTolerance. 
        /// </summary>
        IRelativeTolerance RelativeTolerance { get; set; }


        /// <summary>
        /// Creates a new instance of the <see cref="ITimeRangeType_Tolerance"/> object and assigns it to <see cref="Tolerance"/> as <see cref="AbsoluteTolerance"/>.
        /// </summary>
        /// <remarks>
        /// The object is automatically assigned to the parent when saving the changes.
        /// </remarks>
        IAbsoluteTolerance CreateToleranceAsAbsoluteTolerance();

        /// <summary>
        /// Creates a new instance of the <see cref="ITimeRangeType_Tolerance"/> object and assigns it to <see cref="Tolerance"/> as <see cref="RelativeTolerance"/>.
        /// </summary>
        /// <remarks>
        /// The object is automatically assigned to the parent when saving the changes.
        /// </remarks>
        IRelativeTolerance CreateToleranceAsRelativeTolerance();
    }
}
