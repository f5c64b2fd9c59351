namespace torneTec.DomainClasses.Autosar.V4xx {
    /// <summary>
    /// Stores a textual representation of the condition.
    /// </summary>
    public interface ITextualCondition : Foundation.IAutosarObject, IAbstractCondition, IClassContentConditional_Condition, IInvertCondition_Condition {

        /// <summary>
        /// Gets or sets the value of the Text. 
        /// </summary>
        string Text { get; set; }

    }
}
