namespace torneTec.DomainClasses.Autosar.V4xx {
    /// <summary>
    /// A reference to a TimeBaseResource which exists in all variants.
    /// </summary>
    public interface ITimeBaseResourceRefConditional : Foundation.IAutosarObject, IHasVariationPoint {

        /// <summary>
        /// Gets the value of the TimeBaseResource. 
        /// </summary>
        ITimeBaseResourceObjectRef TimeBaseResourceRef { get; }

    }
}
