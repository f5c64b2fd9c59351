/*
 * Classifies the two values of a compared property as collection, Autosar object or Autosar
 * reference, and decides whether both sides are the same kind so they can share one comparison.
 * When one side is null, that side gets the other side's classification and the pair counts as
 * compatible. A pair where both values are null is rejected with ArgumentException.
 */
using System;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons
{
    internal readonly struct ComparisonProps
    {
        public ComparisonSideProps Left { get; }

        public ComparisonSideProps Right { get; }

        public bool IsCompatible { get; }

        public ComparisonProps(object leftObj, object rightObj)
        {
            if (leftObj is null && rightObj is null)
            {
                throw new ArgumentException($"Arguments {nameof(leftObj)} and {nameof(rightObj)} cannot both be null.");
            }
            else if (leftObj is null)
            {
                // ComparisonFactory reads props.Left for compatible pairs, so Left must describe
                // the one side that exists.
                IsCompatible = true;
                Right = new ComparisonSideProps(rightObj);
                Left = Right;
            }
            else if (rightObj is null)
            {
                IsCompatible = true;
                Left = new ComparisonSideProps(leftObj);
                Right = Left;
            }
            else
            {
                Left = new ComparisonSideProps(leftObj);
                Right = new ComparisonSideProps(rightObj);
                IsCompatible = DetermineCompatibility(Left, Right);
            }
        }

        /// <summary>
        /// Example: two IAutosarObjectRef values are compatible. A reference on one side and a
        /// plain IAutosarObject on the other fail the last check and are split into two one-sided
        /// comparisons.
        /// </summary>
        private static bool DetermineCompatibility(in ComparisonSideProps left, in ComparisonSideProps right)
        {
            if (left.IsCollection != right.IsCollection)
            {
                return false;
            }

            if (left.IsAutosarObject != right.IsAutosarObject)
            {
                return false;
            }

            if (left.IsCollection) // by implication, the right object is also a collection
            {
                // IsAutosarReference is not relevant here
                return true;
            }

            if (left.IsAutosarReference != right.IsAutosarReference)
            {
                return false;
            }

            return true;
        }
    }

    internal readonly struct ComparisonSideProps
    {
        public bool IsCollection { get; }

        public bool IsAutosarObject { get; }

        public bool IsAutosarReference { get; }

        public ComparisonSideProps(object obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException(nameof(obj));
            }

            // Strings implement IEnumerable over their characters but are treated as single
            // values.
            IsCollection = obj is System.Collections.IEnumerable && !(obj is string);

            if (IsCollection)
            {
                // IEnumerable<T> is covariant, so a list of any type implementing IAutosarObject
                // passes this test. Collections are never flagged as references.
                IsAutosarObject = obj is System.Collections.Generic.IEnumerable<DomainClasses.Autosar.Foundation.IAutosarObject>;
                IsAutosarReference = false;
            }
            else
            {
                IsAutosarObject = obj is DomainClasses.Autosar.Foundation.IAutosarObject;
                IsAutosarReference = obj is DomainClasses.Autosar.Foundation.IAutosarObjectRef;
            }
        }
    }
}
