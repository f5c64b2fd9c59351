/*
 * Gives access to the paired Left/Right members of comparisons, shadow alignments and root
 * documents by taking a Side value, so calling code does not need to branch on the side itself. In
 * each selector, any Side value other than Left maps to the right member. The class also holds the
 * transfer decision rules: whether an item exists only on the source side or only on the target
 * side, and whether a transfer of a given TransferType should touch it.
 */
using System.IO;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons
{
    internal static class GenericApi
    {
        public static string GetProperty(this IComparison comparison,
            Side side) => side switch
        {
            Side.Left => comparison.LeftProperty,
            _ => comparison.RightProperty
        };

        public static int? GetIndex(this IComparison comparison,
            Side side) => side switch
        {
            Side.Left => comparison.LeftIndex,
            _ => comparison.RightIndex
        };

        public static string GetName(this IComparison comparison,
            Side side) => side switch
        {
            Side.Left => comparison.LeftName,
            _ => comparison.RightName
        };

        public static object GetValue(this IComparison comparison,
            Side side) => side switch
        {
            Side.Left => comparison.LeftValue,
            _ => comparison.RightValue
        };

        public static string GetPath(this IComparison comparison,
            Side side) => side switch
        {
            Side.Left => comparison.LeftPath,
            _ => comparison.RightPath
        };

        /// <summary>
        /// A comparison with a shadow alignment is reported as one-sided whatever its own Result
        /// is: OnlyLeft when the shadow alignment places it on the left, otherwise OnlyRight.
        /// </summary>
        public static ComparisonResult ResultWithoutShadowAlignment(this IComparison comparison)
        {
            if (comparison is IAutosarObjectComparison c && c.ShadowAlignment is not null)
            {
                return c.ShadowAlignment.SideOf(c) switch
                {
                    Side.Left => ComparisonResult.OnlyLeft,
                    _ => ComparisonResult.OnlyRight
                };
            }

            return comparison.Result;
        }

        public static IAutosarObject GetAutosarObject(this IAutosarObjectComparison comparison,
            Side side) => side switch
        {
            Side.Left => comparison.LeftAutosarObject,
            _ => comparison.RightAutosarObject
        };

        /// <summary>
        /// This is also true when both values are null, since null matches no type pattern.
        /// </summary>
        public static bool IsNonReferrable(this IComparison comparison)
          => comparison.LeftValue is not IAutosarReferrableObject
             && comparison.RightValue is not IAutosarReferrableObject;

        public static IAutosarObjectRef GetAutosarObjectRef(IAutosarReferenceComparison comparison,
            Side side) => side switch
        {
            Side.Left => comparison.LeftAutosarObjectRef,
            _ => comparison.RightAutosarObjectRef
        };

        public static IPartialComparison GetPartialComparison(IAutosarObjectComparison comparison,
            Side side) => side switch
        {
            Side.Left => comparison.LeftPartialComparison,
            _ => comparison.RightPartialComparison
        };

        public static IAutosarObjectRef GetInternalAutosarObjectRef(AutosarReferenceComparison comparison,
            Side side) => side switch
        {
            Side.Left => comparison.InternalLeftAutosarObjectRef,
            _ => comparison.InternalRightAutosarObjectRef
        };

        public static FileInfo GetFile(IAutosarRootComparison comparison,
            Side side) => side switch
        {
            Side.Left => comparison.LeftFile,
            _ => comparison.RightFile
        };

        public static IAutosarXmlDocument GetDocument(AutosarRootComparison comparison,
            Side side) => side switch
        {
            Side.Left => comparison.LeftDocument,
            _ => comparison.RightDocument
        };

        public static AutosarObjectComparison GetSource(ShadowAlignment shadowAlignment,
            Side side) => side switch
        {
            Side.Left => shadowAlignment.LeftSource,
            _ => shadowAlignment.RightSource
        };

        /// <summary>
        /// An item is an orphan in the source when it exists only on the source side, for example
        /// source Left with Result OnlyLeft. Any Side other than Left or Right throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static bool IsOrphanInSource(IComparison comparison,
            Side source) => source switch
        {
            Side.Left => comparison.Result == ComparisonResult.OnlyLeft,
            Side.Right => comparison.Result == ComparisonResult.OnlyRight,
            _ => throw new System.ArgumentOutOfRangeException(nameof(source), source, null)
        };

        /// <summary>
        /// The side is inverted, so with source Left this tests for OnlyRight.
        /// </summary>
        public static bool IsOrphanInTarget(IComparison comparison,
            Side source) => IsOrphanInSource(comparison, source.Invert());

        /// <summary>
        /// Orphans in the source are always transferred. Orphans in the target are transferred only
        /// with Overwrite. Items present on both sides are transferred with Overwrite or
        /// MergeAndOverwrite. Example: source Left, Result OnlyRight and type MergeAndOverwrite
        /// give false.
        /// </summary>
        public static bool ShouldTransfer(IComparison comparison,
            Side source,
            TransferType type)
        {
            if (IsOrphanInSource(comparison, source))
            {
                return true;
            }

            if (IsOrphanInTarget(comparison, source))
            {
                return type == TransferType.Overwrite;
            }

            return type == TransferType.Overwrite
                   || type == TransferType.MergeAndOverwrite;
        }
    }
}
