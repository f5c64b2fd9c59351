using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ITdEventOccurrenceExpression element.
    /// </summary>
    public interface ITdEventOccurrenceExpression : IAutosarObject
    {
        /// <summary>
        /// Gets the Arguments collection value of the ITdEventOccurrenceExpression element.
        /// </summary>
        IAutosarOperationArgumentInstanceCollection Arguments { get; }

        /// <summary>
        /// Gets or sets the Formula value of the ITdEventOccurrenceExpression element.
        /// </summary>
        ITdEventOccurrenceExpressionFormula Formula { get; set; }

        /// <summary>
        /// Gets the Modes collection value of the ITdEventOccurrenceExpression element.
        /// </summary>
        ITimingModeInstanceCollection Modes { get; }

        /// <summary>
        /// Gets the Variables collection value of the ITdEventOccurrenceExpression element.
        /// </summary>
        IAutosarVariableInstanceCollection Variables { get; }

		#region Create methods
		/// <summary>
		/// Creates a new Formula element and appends it to the XML tree.
		/// </summary>
		/// <returns>The new Formula element.</returns>
		ITdEventOccurrenceExpressionFormula CreateFormula();
		#endregion

	}
}
