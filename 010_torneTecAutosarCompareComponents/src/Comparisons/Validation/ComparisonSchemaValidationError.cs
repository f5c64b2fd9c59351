/*
 * Pairs a SchemaValidationError with the comparison it belongs to, and passes the error's child
 * path and message through unchanged.
 */
using torneTec.AutosarCompare.Components.Comparator.Validation;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Validation
{
    internal class ComparisonSchemaValidationError
    {
        private readonly SchemaValidationError internalError;

        /// <summary>
        /// May be null, and SchemaValidationResult then reports the error without a link.
        /// </summary>
        public IComparison Comparison { get; }
        public string RelativeChildPath => internalError.RelativeChildPath;
        public string Message => internalError.Message;

        public ComparisonSchemaValidationError(SchemaValidationError internalError, IComparison comparison)
        {
            this.internalError = internalError;
            Comparison = comparison;
        }
    }
}
