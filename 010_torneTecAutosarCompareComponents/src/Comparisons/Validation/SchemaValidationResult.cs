/*
 * Holds the result of validating one side of a root comparison against a schema, and builds the
 * message shown for that result. Validity depends only on whether the error collection is empty.
 * The message is built once, in the constructor.
 */
using torneTec.AutosarCompare.Components.Comparator.Messages;
using torneTec.AutosarCompare.Core.Messages;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons.Validation
{
    internal class SchemaValidationResult : ISchemaValidationResult
    {
        public IAutosarRootComparison Comparison { get; }

        public Side Side { get; }

        public ISchemaDescriptor Schema { get; }

        public bool Valid { get; }

        public AppMessage AppMessage { get; }

        public SchemaValidationResult(AutosarRootComparison comparison, Side side, ISchemaDescriptor schema, IReadOnlyCollection<ComparisonSchemaValidationError> validationErrors)
        {
            Comparison = comparison;
            Side = side;
            Schema = schema;
            // An empty collection means valid. validationErrors must not be null, because Count is
            // read.
            Valid = validationErrors.Count == 0;
            // Valid and Schema are assigned before this call, because GenerateAppMessage reads
            // both.
            AppMessage = GenerateAppMessage(validationErrors);
        }

        private AppMessage GenerateAppMessage(IEnumerable<ComparisonSchemaValidationError> validationErrors)
        {
            // The display name is the side's file name followed by the side. For example, a file
            // a.arxml on Side.Left gives "a.arxml (Left)".
            string name = $"{GenericApi.GetFile(Comparison, Side).Name} ({Side})";
            string schema = Schema.SchemaFile;

            if (Valid)
            {
                AppMessage message = ComparatorMessages.ValidAccordingToSchema(
                    new MessageParameter(name),
                    new MessageParameter(schema));

                return message;
            } 
            else
            {
                AppMessage message = ComparatorMessages.InvalidAccordingToSchema(
                    new MessageParameter(name),
                    new MessageParameter(schema));
                // An invalid result asks for details to be shown, and the details list one child
                // message per error.
                message.RequestShowDetails = true;

                foreach (var validationError in validationErrors)
                {
                    if (validationError.Comparison != null)
                    {
                        // An error tied to a comparison gets a link to it. A non-null relative
                        // child path gets a leading slash, so "A/B" becomes "/A/B", and a null
                        // path becomes an empty string.
                        message.ChildMessages.Add(ComparatorMessages.InMemorySchemaValidationErrorWithLink(
                            new ComparisonMessageParameter(GenericApi.GetName(validationError.Comparison, Side), validationError.Comparison.CreateLinkId()),
                            new MessageParameter(validationError.RelativeChildPath != null ? "/" + validationError.RelativeChildPath : ""),
                            new MessageParameter(validationError.Message)));
                    }
                    else
                    {
                        // An error without a comparison carries only its message.
                        message.ChildMessages.Add(ComparatorMessages.InMemorySchemaValidationError(
                            new MessageParameter(validationError.Message)));
                    }
                }

                return message;
            }
        }
    }
}
