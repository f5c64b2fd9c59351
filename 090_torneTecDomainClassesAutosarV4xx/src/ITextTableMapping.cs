namespace torneTec.DomainClasses.Autosar.V4xx {
    /// <summary>
    /// Describes the transformation from a (physical) signal or a function result to three (or
    /// two) different representations. In each of these representations the values are
    /// described by character strings (= these character strings are the elements of the open,
    /// undefined string sets).
    /// </summary>
    public interface ITextTableMapping : Foundation.IAutosarObject {

        /// <summary>
        /// Gets or sets the value of the BitfieldTextTableMaskFirst. 
        /// </summary>
        IPositiveIntegerValueVariationPoint BitfieldTextTableMaskFirst { get; set; }

        /// <summary>
        /// Gets or sets the value of the BitfieldTextTableMaskSecond. 
        /// </summary>
        IPositiveIntegerValueVariationPoint BitfieldTextTableMaskSecond { get; set; }

        /// <summary>
        /// Gets or sets the value of the IdenticalMapping. 
        /// </summary>
        string IdenticalMapping { get; set; }

        /// <summary>
        /// Specifies the direction of the mapping,i.e. whether a signal or an implementation
        /// value is mapped to a StringValue or vice versa.
        /// </summary>
        MappingDirectionEnum MappingDirection { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the MappingDirection has already been set. 
        /// </summary>
        bool HasMappingDirection { get; set; }

        /// <summary>
        /// Gets the collection of <see cref="ITextTableValuePair"/> that are assigned to this
        /// TextTableMapping. 
        /// </summary>
        ITextTableValuePairCollection ValuePairs { get; }


        /// <summary>
        /// Creates a new instance of the <see cref="IPositiveIntegerValueVariationPoint"/> object and assigns it to <see cref="BitfieldTextTableMaskFirst"/>.
        /// </summary>
        IPositiveIntegerValueVariationPoint CreateBitfieldTextTableMaskFirst();

        /// <summary>
        /// Creates a new instance of the <see cref="IPositiveIntegerValueVariationPoint"/> object and assigns it to <see cref="BitfieldTextTableMaskSecond"/>.
        /// </summary>
        IPositiveIntegerValueVariationPoint CreateBitfieldTextTableMaskSecond();
    }
}
