namespace torneTec.DomainClasses.Autosar.V4xx {
    /// <summary>
    /// An informal description of a table using the CALS model.
    /// </summary>
    public interface ITgroup : Foundation.IAutosarObject {

        /// <summary>
        /// Default horizontal justification for column and table entry content. This value
        /// applies unless overridden by a colspec attribute, a spanspec attribute, or an entry
        /// attribute.
        /// </summary>
        AlignEnum Align { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the Align has already been set. 
        /// </summary>
        bool HasAlign { get; set; }

        /// <summary>
        /// Gets or sets the value of the Cols. 
        /// </summary>
        string Cols { get; set; }

        /// <summary>
        /// Gets or sets the value of the Colsep. 
        /// </summary>
        string Colsep { get; set; }

        /// <summary>
        /// Gets or sets the value of the Rowsep. 
        /// </summary>
        string Rowsep { get; set; }

        /// <summary>
        /// Gets the collection of <see cref="IColspec"/> that are assigned to this TableGroup.
        /// </summary>
        IColspecCollection Colspecs { get; }

        /// <summary>
        /// Gets or sets the value of the Tbody. 
        /// </summary>
        ITbody Thead { get; set; }

        /// <summary>
        /// Gets or sets the value of the Tbody. 
        /// </summary>
        ITbody Tfoot { get; set; }

        /// <summary>
        /// Gets or sets the value of the Tbody. 
        /// </summary>
        ITbody Tbody { get; set; }


        /// <summary>
        /// Creates a new instance of the <see cref="ITbody"/> object and assigns it to <see cref="Thead"/>.
        /// </summary>
        /// <remarks>
        /// The object is automatically assigned to the parent when saving the changes.
        /// </remarks>
        ITbody CreateThead();

        /// <summary>
        /// Creates a new instance of the <see cref="ITbody"/> object and assigns it to <see cref="Tfoot"/>.
        /// </summary>
        /// <remarks>
        /// The object is automatically assigned to the parent when saving the changes.
        /// </remarks>
        ITbody CreateTfoot();

        /// <summary>
        /// Creates a new instance of the <see cref="ITbody"/> object and assigns it to <see cref="Tbody"/>.
        /// </summary>
        /// <remarks>
        /// The object is automatically assigned to the parent when saving the changes.
        /// </remarks>
        ITbody CreateTbody();
    }
}
