namespace torneTec.DomainClasses.Autosar.V4xx {
    /// <summary>
    /// Describes a single numerical value pair with its textual representation.
    /// </summary>
    public interface ITextTableValuePair : Foundation.IAutosarObject {

        /// <summary>
        /// Gets or sets the value of the FirstValue. 
        /// </summary>
        INumericalValueVariationPoint FirstValue { get; set; }

        /// <summary>
        /// Gets or sets the value of the SecondValue. 
        /// </summary>
        INumericalValueVariationPoint SecondValue { get; set; }


        /// <summary>
        /// Creates a new instance of the <see cref="INumericalValueVariationPoint"/> object and assigns it to <see cref="FirstValue"/>.
        /// </summary>
        INumericalValueVariationPoint CreateFirstValue();

        /// <summary>
        /// Creates a new instance of the <see cref="INumericalValueVariationPoint"/> object and assigns it to <see cref="SecondValue"/>.
        /// </summary>
        INumericalValueVariationPoint CreateSecondValue();
    }
}
