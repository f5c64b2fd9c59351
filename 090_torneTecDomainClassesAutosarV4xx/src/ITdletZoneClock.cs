namespace torneTec.DomainClasses.Autosar.V4xx {
    /// <summary>
    /// Describes the characteristics of a clock in a TDLET zone.
    /// </summary>
    public interface ITdletZoneClock : Foundation.IAutosarObject, ITimingClock {

        /// <summary>
        /// Gets or sets the value of the AccuracyExt. 
        /// </summary>
        IMultidimensionalTime AccuracyExt { get; set; }

        /// <summary>
        /// Gets or sets the value of the AccuracyInt. 
        /// </summary>
        IMultidimensionalTime AccuracyInt { get; set; }


        /// <summary>
        /// Creates a new instance of the <see cref="IMultidimensionalTime"/> object and assigns it to <see cref="AccuracyExt"/>.
        /// </summary>
        IMultidimensionalTime CreateAccuracyExt();

        /// <summary>
        /// Creates a new instance of the <see cref="IMultidimensionalTime"/> object and assigns it to <see cref="AccuracyInt"/>.
        /// </summary>
        IMultidimensionalTime CreateAccuracyInt();
    }
}
