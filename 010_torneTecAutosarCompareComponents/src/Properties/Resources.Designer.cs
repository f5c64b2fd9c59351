// Strongly typed access to Properties/Resources.resx (the designer file was missing).
namespace torneTec.AutosarCompare.Components.Comparator.Properties
{
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        internal static System.Resources.ResourceManager ResourceManager => resourceMan ??= new System.Resources.ResourceManager("torneTec.AutosarCompare.Components.Comparator.Properties.Resources", typeof(Resources).Assembly);
        internal static System.Globalization.CultureInfo Culture { get; set; }
        internal static string Button_ChangeSchema => ResourceManager.GetString("Button_ChangeSchema", Culture);
        internal static string Button_DontSave => ResourceManager.GetString("Button_DontSave", Culture);
        internal static string Button_SaveAnyway => ResourceManager.GetString("Button_SaveAnyway", Culture);
        internal static string Button_UseOriginalSchema => ResourceManager.GetString("Button_UseOriginalSchema", Culture);
        internal static string CannotAlignReason_ContainsShadowAlignment => ResourceManager.GetString("CannotAlignReason_ContainsShadowAlignment", Culture);
        internal static string CannotAlignReason_ElementIsNotInSameCollection => ResourceManager.GetString("CannotAlignReason_ElementIsNotInSameCollection", Culture);
        internal static string CannotAlignReason_ElementsAlreadyAligned => ResourceManager.GetString("CannotAlignReason_ElementsAlreadyAligned", Culture);
        internal static string CannotAlignReason_ElementsAreNotOfSameType => ResourceManager.GetString("CannotAlignReason_ElementsAreNotOfSameType", Culture);
        internal static string CannotAlignReason_OnlyElementsInCollectionCanBeAligned => ResourceManager.GetString("CannotAlignReason_OnlyElementsInCollectionCanBeAligned", Culture);
        internal static string CannotAlignReason_OnlyOneSideLoaded => ResourceManager.GetString("CannotAlignReason_OnlyOneSideLoaded", Culture);
        internal static string CannotAlignReason_SourceSideAlreadyIsolated => ResourceManager.GetString("CannotAlignReason_SourceSideAlreadyIsolated", Culture);
        internal static string CannotAlignReason_SourceSideHasNoValue => ResourceManager.GetString("CannotAlignReason_SourceSideHasNoValue", Culture);
        internal static string CannotAlignReason_TargetSideHasNoValue => ResourceManager.GetString("CannotAlignReason_TargetSideHasNoValue", Culture);
        internal static string CannotCompareToReason_ContainsShadowAlignment => ResourceManager.GetString("CannotCompareToReason_ContainsShadowAlignment", Culture);
        internal static string CannotCompareToReason_DifferentComparisonSessions => ResourceManager.GetString("CannotCompareToReason_DifferentComparisonSessions", Culture);
        internal static string CannotCompareToReason_ElementsAlreadyAligned => ResourceManager.GetString("CannotCompareToReason_ElementsAlreadyAligned", Culture);
        internal static string CannotCompareToReason_ElementsAreNotOfSameType => ResourceManager.GetString("CannotCompareToReason_ElementsAreNotOfSameType", Culture);
        internal static string CannotCompareToReason_OnlyOneSideLoaded => ResourceManager.GetString("CannotCompareToReason_OnlyOneSideLoaded", Culture);
        internal static string CannotCompareToReason_OverlapsExistingPartialComparison => ResourceManager.GetString("CannotCompareToReason_OverlapsExistingPartialComparison", Culture);
        internal static string CannotCompareToReason_RecursivePartialComparison => ResourceManager.GetString("CannotCompareToReason_RecursivePartialComparison", Culture);
        internal static string CannotCompareToReason_RootElement => ResourceManager.GetString("CannotCompareToReason_RootElement", Culture);
        internal static string CannotCompareToReason_SourceSideHasNoValue => ResourceManager.GetString("CannotCompareToReason_SourceSideHasNoValue", Culture);
        internal static string CannotCompareToReason_TargetSideHasNoValue => ResourceManager.GetString("CannotCompareToReason_TargetSideHasNoValue", Culture);
        internal static string CannotShadowAlignReason_AutosarObjectsAreNotOfSameType => ResourceManager.GetString("CannotShadowAlignReason_AutosarObjectsAreNotOfSameType", Culture);
        internal static string CannotShadowAlignReason_CannotNest => ResourceManager.GetString("CannotShadowAlignReason_CannotNest", Culture);
        internal static string CannotShadowAlignReason_DifferentComparisonSessions => ResourceManager.GetString("CannotShadowAlignReason_DifferentComparisonSessions", Culture);
        internal static string CannotShadowAlignReason_ElementsAreNotOfSameType => ResourceManager.GetString("CannotShadowAlignReason_ElementsAreNotOfSameType", Culture);
        internal static string CannotShadowAlignReason_ElementsAreOrphansOnSameSide => ResourceManager.GetString("CannotShadowAlignReason_ElementsAreOrphansOnSameSide", Culture);
        internal static string CannotShadowAlignReason_InPartialComparison => ResourceManager.GetString("CannotShadowAlignReason_InPartialComparison", Culture);
        internal static string CannotShadowAlignReason_OnlyOneSideLoaded => ResourceManager.GetString("CannotShadowAlignReason_OnlyOneSideLoaded", Culture);
        internal static string CannotShadowAlignReason_SameParent => ResourceManager.GetString("CannotShadowAlignReason_SameParent", Culture);
        internal static string CannotShadowAlignReason_SourceElementNotOrphan => ResourceManager.GetString("CannotShadowAlignReason_SourceElementNotOrphan", Culture);
        internal static string CannotShadowAlignReason_SourceElementPartOfAlignedSubtree => ResourceManager.GetString("CannotShadowAlignReason_SourceElementPartOfAlignedSubtree", Culture);
        internal static string CannotShadowAlignReason_TargetElementNotOrphan => ResourceManager.GetString("CannotShadowAlignReason_TargetElementNotOrphan", Culture);
        internal static string CannotShadowAlignReason_TargetElementPartOfAlignedSubtree => ResourceManager.GetString("CannotShadowAlignReason_TargetElementPartOfAlignedSubtree", Culture);
        internal static string CannotTransferReason_AncestorIgnored => ResourceManager.GetString("CannotTransferReason_AncestorIgnored", Culture);
        internal static string CannotTransferReason_ElementsAlreadyIdentical => ResourceManager.GetString("CannotTransferReason_ElementsAlreadyIdentical", Culture);
        internal static string CannotTransferReason_Ignored => ResourceManager.GetString("CannotTransferReason_Ignored", Culture);
        internal static string CannotTransferReason_OnlyOneSideLoaded => ResourceManager.GetString("CannotTransferReason_OnlyOneSideLoaded", Culture);
        internal static string CannotTransferReason_PropertyDoesNotExistOnSide => ResourceManager.GetString("CannotTransferReason_PropertyDoesNotExistOnSide", Culture);
        internal static string CannotTransferReason_RootElementOfPartialComparisonCannotBeChanged => ResourceManager.GetString("CannotTransferReason_RootElementOfPartialComparisonCannotBeChanged", Culture);
        internal static string CannotTransferReason_ThereIsNoCollectionOnSide => ResourceManager.GetString("CannotTransferReason_ThereIsNoCollectionOnSide", Culture);
        internal static string CannotTransferReason_ThereIsNoParentElement => ResourceManager.GetString("CannotTransferReason_ThereIsNoParentElement", Culture);
        internal static string CannotTransferReason_ThereIsNoValueAndNoParentElementOnSide => ResourceManager.GetString("CannotTransferReason_ThereIsNoValueAndNoParentElementOnSide", Culture);
        internal static string CannotTransferReason_ValueBelowPartialComparisonCannotBeChanged => ResourceManager.GetString("CannotTransferReason_ValueBelowPartialComparisonCannotBeChanged", Culture);
        internal static string CopyProgressDescription => ResourceManager.GetString("CopyProgressDescription", Culture);
        internal static string ErrorMinorDiffSetNameEmpty => ResourceManager.GetString("ErrorMinorDiffSetNameEmpty", Culture);
        internal static string ErrorMinorDiffSetNameNotUnique => ResourceManager.GetString("ErrorMinorDiffSetNameNotUnique", Culture);
        internal static string MinorDiffSetStandardName => ResourceManager.GetString("MinorDiffSetStandardName", Culture);
        internal static string MinorDifferencesOptionTitle => ResourceManager.GetString("MinorDifferencesOptionTitle", Culture);
        internal static string TransferFailedReason_ContainsAlignedSubtrees => ResourceManager.GetString("TransferFailedReason_ContainsAlignedSubtrees", Culture);
        internal static string TransferFailedReason_CouldNotSetProperty => ResourceManager.GetString("TransferFailedReason_CouldNotSetProperty", Culture);
        internal static string UndoStep_ChangeSchema => ResourceManager.GetString("UndoStep_ChangeSchema", Culture);
    }
}
