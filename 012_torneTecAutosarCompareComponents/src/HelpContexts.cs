/*
 * Exposes fixed integer help-topic IDs as static properties, grouped in ranges: 1–4 for the manual
 * and merging, 10–11 for transfer, 20–21 for options.
 */
namespace torneTec.AutosarCompare.Components.ComparisonViewer;

internal class HelpContexts
{
    public static int Manual => 1;
    public static int UsingManualMerge => 2;
    public static int UsingRuleBasedMerge => 3;
    public static int WritingCustomRuleSets => 4;
    public static int AdvancedCopyTo => 10;
    public static int TransferContinuation => 11;
    public static int GeneralOptions => 20;
    public static int CompareColorOptions => 21;
}
