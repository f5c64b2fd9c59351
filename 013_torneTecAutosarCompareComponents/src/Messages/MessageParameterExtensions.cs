using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Core.Messages;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Messages
{
    /// <summary>
    /// Turns the values that the merger names in its messages into message parameters.
    /// </summary>
    internal static class MessageParameterExtensions
    {
        public static MessageParameter ToMessageParameter(this string text)
        {
            return new MessageParameter(text);
        }

        public static MessageParameter ToMessageParameter(this int number)
        {
            return new MessageParameter(number.ToString());
        }

        public static MessageParameter ToMessageParamter(this Side side)
        {
            return new MessageParameter(side.ToString());
        }

        /// <summary>
        /// The parameter links to the comparison and shows its display name.
        /// </summary>
        public static ComparisonMessageParameter ToMessageParameter(this IComparison comparison)
        {
            return new ComparisonMessageParameter(comparison);
        }

        /// <summary>
        /// Severities rank in their declaration order from Trace to SystemError; a question or an
        /// advice ranks as an info.
        /// </summary>
        public static bool IsMoreSevereThan(this Severity severity, Severity other)
        {
            return Rank(severity) > Rank(other);
        }

        public static bool IsAtLeastAsSevereAs(this Severity severity, Severity other)
        {
            return Rank(severity) >= Rank(other);
        }

        private static int Rank(Severity severity)
        {
            return severity == Severity.Question || severity == Severity.Advice ? (int)Severity.Info : (int)severity;
        }
    }
}
