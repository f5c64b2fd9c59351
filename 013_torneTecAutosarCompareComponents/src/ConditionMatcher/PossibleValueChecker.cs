/*
 * Tests strings against a whitelist or blacklist of possible values. Each entry is matched as a
 * regular expression or by exact string comparison, with or without case. The checker finds
 * whether any reference hits any entry, then applies the list kind: a whitelist needs a hit, a
 * blacklist needs none. An invalid pattern is reported as a warning and counts as no match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Exceptions;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Messages.Implementation;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Model.Interfaces.Condition;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Services;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.ConditionMatcher
{
    public class PossibleValueChecker : IPossibleValueChecker
    {
        #region Public Methods 

        public bool CheckPossibleValue(string reference, IPossibleValues possibleValues)
        {
            return CheckPossibleValues(new[] { reference }, possibleValues);
        }

        /// <summary>
        /// Example: a blacklist {"A"} that is not case-sensitive, with references {"a"}, gets a hit
        /// and so returns false. References {"b"} get no hit and return true.
        /// </summary>
        public bool CheckPossibleValues(IEnumerable<String> references, IPossibleValues possibleValues)
        {
            var refArr = references as string[] ?? references.ToArray();
            // if there are no values => empty string check -> false
            // check if all references are empty -> empty string check -> false
            // if atLeastOneValueIsHit (whitelist) NOT atLeastOneValueIsHit (blacklist) -> true
            if (!refArr.Any() || refArr.All(values => values == null))
            {
                // This returns false for blacklists too. An empty or all-null reference set never
                // passes, whatever the list kind.
                return false;
            }

            var atLeastOneValueIsHit = refArr.Any(reference => IsHit(reference, possibleValues));

            return possibleValues.Kind == Model.ValueListKindEnum.Blacklist
                ? !atLeastOneValueIsHit
                : atLeastOneValueIsHit;
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Called per reference. A null list, or a null list of values, throws, which happens
        /// before Kind is read in CheckPossibleValues.
        /// </summary>
        private bool IsHit(string reference, IPossibleValues possibleValues)
        {
            if (possibleValues == null || possibleValues.Values == null)
                throw new MergerArgumentNullException(nameof(possibleValues));

            foreach (String value in possibleValues.Values)
            {
                if (value == null)   // continue
                {
                    continue;
                }

                if (possibleValues.IsRegEx)
                {
                    try
                    {
                        // A new Regex is built for every value and reference. The pattern is
                        // unanchored, so a match anywhere in the reference counts.
                        var regex = new Regex(value, possibleValues.IsCaseSensitive
                            ? RegexOptions.None
                            : RegexOptions.IgnoreCase);
                        if (reference != null && regex.IsMatch(reference))
                        {
                            return true;
                        }
                    }
                    catch (ArgumentException ex)
                    {
                        MergerEnv.Get<IMessageService>().Debug(this, $"Invalid Regex '{value}'. Exception Message: {ex.Message}");
                        MergerEnv.Get<IMessageService>().SubmitMessage(RuleBasedMergerMessages.Warning_InvalidRegEx(
                                new torneTec.AutosarCompare.Core.Messages.MessageParameter(value),
                                possibleValues.ToMessageParameter
                            )
                        );
                    }
                    // Regex entries never fall through to the plain comparison, even when their
                    // pattern is invalid.
                    continue;
                }
                // A null reference equals no non-null value here, so it never produces a
                // plain-text hit.
                if ((possibleValues.IsCaseSensitive
                        && string.Equals(reference, value, StringComparison.Ordinal))
                    || (!possibleValues.IsCaseSensitive
                        && string.Equals(reference, value, StringComparison.OrdinalIgnoreCase)))
                {
                    return true;
                }
            }

            return false;
        }

        #endregion Private Methods
    }
}
