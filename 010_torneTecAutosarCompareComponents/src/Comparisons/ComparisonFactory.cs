/*
 * Turns a pair of left/right values into the matching Comparison subtype. Collection items go to a
 * reference comparison or an object comparison. Property values are classified through
 * ComparisonProps and sent to one of five comparison kinds. CreateForProperty reads both property
 * values from the parent's Autosar objects, returns nothing when both are absent, and drops any
 * null the concrete factories return. When the two sides differ in kind, a property yields two
 * one-sided comparisons instead of one paired comparison.
 */
using System.Collections.Generic;
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Extensions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons
{
    internal static class ComparisonFactory
    {
        public static Comparison CreateForCollectionItem(Comparison parent,
            string leftProperty,
            string rightProperty,
            IAutosarObject leftValue,
            IAutosarObject rightValue,
            int? leftIndex,
            int? rightIndex,
            Side? alignedFrom)
        {
            // The reference path is taken when either side has a property name and a reference
            // value. The other side's value must then be null or a reference too, because both
            // values are cast below and a non-reference object would throw InvalidCastException.
            if (leftProperty is not null && leftValue is IAutosarObjectRef ||
                rightProperty is not null && rightValue is IAutosarObjectRef)
            {
                return AutosarReferenceComparison.CreateForCollectionItem(parent,
                    leftProperty,
                    rightProperty,
                    (IAutosarObjectRef) leftValue,
                    (IAutosarObjectRef) rightValue,
                    leftIndex,
                    rightIndex,
                    alignedFrom);
            }
            else
            {
                return AutosarObjectComparison.CreateForCollectionItem(parent,
                    leftProperty,
                    rightProperty,
                    leftValue,
                    rightValue,
                    leftIndex,
                    rightIndex,
                    alignedFrom);
            }
        }

        public static IEnumerable<Comparison> CreateForProperty(AutosarObjectComparison parent,
            string leftProperty,
            string rightProperty)
        {
            // Null-conditional access leaves a side null when the parent has no Autosar object on
            // that side.
            object left = parent.LeftAutosarObject?.TryGetPropertyValue(leftProperty);
            object right = parent.RightAutosarObject?.TryGetPropertyValue(rightProperty);

            // This exit is required because ComparisonProps throws when both values are null. This
            // is an iterator, so none of this runs until the result is enumerated.
            if (left is null && right is null)
            {
                yield break;
            }

            var comparisons = CreateForPropertyInternal(parent, leftProperty, rightProperty, left, right);

            foreach (var comparison in comparisons)
            {
                // Null results from the concrete factories are skipped, so callers never receive a
                // null comparison.
                if (comparison is null)
                {
                    continue;
                }

                yield return comparison;
            }
        }

        private static IEnumerable<Comparison> CreateForPropertyInternal(AutosarObjectComparison parent,
            string leftProperty,
            string rightProperty,
            object left,
            object right)
        {
            var props = new ComparisonProps(left, right);

            // Compatible sides, or a pair with one side null, produce one paired comparison.
            // Otherwise each side gets its own comparison, with the other side's property and
            // value set to null. Example: a string on the left and a List<int> on the right differ
            // in IsCollection, so the left yields a ValueTypeComparison and the right a
            // ValueTypeCollectionComparison.
            if (props.IsCompatible)
            {
                yield return CreateForPropertyInternalCompatible(parent,
                    props.Left,
                    leftProperty,
                    rightProperty,
                    left,
                    right);
            }
            else
            {
                yield return CreateForPropertyInternalCompatible(parent,
                    props.Left,
                    leftProperty,
                    null,
                    left,
                    null);
                yield return CreateForPropertyInternalCompatible(parent,
                    props.Right,
                    null,
                    rightProperty,
                    null,
                    right);
            }
        }

        private static Comparison CreateForPropertyInternalCompatible(AutosarObjectComparison parent,
            ComparisonSideProps props,
            string leftProperty,
            string rightProperty,
            object left,
            object right)
        {
            // The kind is decided from one side's flags only. For compatible pairs both sides
            // agree on every flag read here, because IsAutosarReference is only consulted outside
            // the collection branch.
            if (props.IsCollection)
            {
                if (props.IsAutosarObject)
                {
                    return AutosarObjectCollectionComparison.CreateForProperty(parent,
                        leftProperty,
                        rightProperty,
                        left,
                        right);
                }
                else
                {
                    return ValueTypeCollectionComparison.CreateForProperty(parent,
                        leftProperty,
                        rightProperty,
                        left,
                        right);
                }
            }
            else
            {
                if (props.IsAutosarObject)
                {
                    if (props.IsAutosarReference)
                    {
                        return AutosarReferenceComparison.CreateForProperty(parent,
                            leftProperty,
                            rightProperty,
                            left,
                            right);
                    }
                    else
                    {
                        return AutosarObjectComparison.CreateForProperty(parent,
                            leftProperty,
                            rightProperty,
                            left,
                            right);
                    }
                }
                else
                {
                    return ValueTypeComparison.CreateForProperty(parent,
                        leftProperty,
                        rightProperty,
                        left,
                        right);
                }
            }
        }
    }
}
