/*
 * Reads one side of a comparison, chosen by a mutable CurrentSide. Calling code can then evaluate
 * conditions without naming left or right itself. Each getter throws on a null comparison. Any
 * side other than Left is read as the right side. The string getters return null when the
 * comparison has no value on the current side. The object and reference getters return null when
 * the comparison is not of the expected kind.
 */
using torneTec.AutosarCompare.Components.Comparator;
using torneTec.AutosarCompare.Components.RuleBasedMerger.Exceptions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.ConditionMatcher
{
    internal class SideAbstraction : ISideAbstraction
    {
        public SideAbstraction()
        {
            // CurrentSide starts at the enum's default value. SelectedSide comes from the Settings
            // registered in MergerEnv, so Settings must be available before construction.
            CurrentSide = default(Side);
            SelectedSide = MergerEnv.Get<Settings>().DefaultSelectedSide;
        }

        /// <summary>
        /// Shared across calls. Changing it switches which side every later getter reads.
        /// </summary>
        public Side CurrentSide { get; set; }
        public Side? SelectedSide { get; set; }


        public IAutosarObject GetCurrentAutosarObject(IComparison comparison)
        {
            if (comparison == null)
                throw new MergerArgumentNullException(nameof(comparison));

            if (CurrentSide == Side.Left)
                return (comparison as IAutosarObjectComparison)?.LeftAutosarObject;
            else
                return (comparison as IAutosarObjectComparison)?.RightAutosarObject;
        }

        /// <summary>
        /// Reads the value first, not the property. A comparison with no value on the current side
        /// yields null even if a property name exists there.
        /// </summary>
        public string GetCurrentProperty(IComparison comparison)
        {
            if (comparison == null)
                throw new MergerArgumentNullException(nameof(comparison));

            if (CurrentSide == Side.Left)
            {
                if (comparison.LeftValue == null)
                {
                    return null;
                }
                return comparison.LeftProperty;
            }
            else
            {
                if (comparison.RightValue == null)
                {
                    return null;
                }
                return comparison.RightProperty;
            }
        }

        /// <summary>
        /// Follows the same null-value rule as GetCurrentProperty, so name, property and value
        /// string are null together for an absent side.
        /// </summary>
        public string GetCurrentName(IComparison comparison)
        {
            if (comparison == null)
                throw new MergerArgumentNullException(nameof(comparison));

            if (CurrentSide == Side.Left)
            {
                if (comparison.LeftValue == null)
                {
                    return null;
                }
                return comparison.LeftName;
            }
            else
            {
                if (comparison.RightValue == null)
                {
                    return null;
                }
                return comparison.RightName;
            }
        }


        /// <summary>
        /// The result is null when the side has no value. It can also be whatever the comparison's
        /// value string is, so a present value is not guaranteed to give a non-null string.
        /// </summary>
        public string GetCurrentValueString(IComparison comparison)
        {
            if (comparison == null)
                throw new MergerArgumentNullException(nameof(comparison));

            if (CurrentSide == Side.Left)
            {
                if (comparison.LeftValue == null)
                {
                    return null;
                }
                return comparison.LeftValueString;
            }
            else
            {
                if (comparison.RightValue == null)
                {
                    return null;
                }
                return comparison.RightValueString;
            }
        }

        /// <summary>
        /// Non-reference comparisons yield null rather than throwing. Callers cannot tell an absent
        /// reference from a wrong comparison kind.
        /// </summary>
        public IAutosarObjectRef GetCurrentAutosarObjectRef(IComparison comparison)
        {
            if (comparison == null)
                throw new MergerArgumentNullException(nameof(comparison));

            if (CurrentSide == Side.Left)
                return (comparison as IAutosarReferenceComparison)?.LeftAutosarObjectRef;
            else
                return (comparison as IAutosarReferenceComparison)?.RightAutosarObjectRef;
        }

        /// <summary>
        /// Comments are taken from the root of the comparison tree, not from the comparison itself.
        /// A root that is not an AUTOSAR root comparison throws UnexpectedTypeException naming its
        /// type.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> GetRootComments(IComparison comparison)
        {
            if (comparison == null)
                throw new MergerArgumentNullException(nameof(comparison));

            var root = comparison.Root;
            if (!(root is IAutosarRootComparison rootComp))
            {
                throw new UnexpectedTypeException(root.GetType());
            }
            if (CurrentSide == Side.Left)
            {
                return rootComp.LeftFileComments;
            }
            else
            {
                return rootComp.RightFileComments;
            }
        }

    }
}
