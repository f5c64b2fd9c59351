/*
 * Exposes a fixed set of bitmap icons, most of them paired as 16 and 32 by their names, from a
 * second XAML resource dictionary in the same assembly. The static constructor loads that
 * dictionary once, on first access to any member. After that, every property is a string-keyed
 * lookup cast to BitmapImage. Nothing is cached or checked here: each read goes back to the
 * dictionary, and each key must match an x:Key in the XAML exactly, including case and the size
 * suffix. Unlike ARImages, there is no fallback image.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;

namespace torneTec.AutosarCompare.Components.ComparisonViewer.Resources
{
  public static class Images
  {
    /// <summary>
    /// Set only by the static constructor. It is private, so callers reach images solely through
    /// the named properties below.
    /// </summary>
    private static ResourceDictionary Resources { get; set; }

    /// <summary>
    /// Runs once, before the first property read. If the XAML cannot be found or parsed, the
    /// exception surfaces wrapped in a TypeInitializationException, and every later access to this
    /// class throws as well.
    /// </summary>
    static Images()
    {
      Resources = new ResourceDictionary
      {
        Source = new Uri(
          "/torneTec.AutosarCompare.Components.ComparisonViewer;component/Resources/Images.xaml",
          UriKind.RelativeOrAbsolute)
      };
    }

    /// <summary>
    /// Each getter casts the looked-up object to BitmapImage. If the XAML entry under that key is
    /// some other type, the cast throws InvalidCastException when the property is read, not when
    /// the dictionary loads.
    /// </summary>
    public static BitmapImage StartPage_16
    {
      get { return (BitmapImage) Resources["StartPage_16"]; }
    }

    public static BitmapImage StartPage_32
    {
      get { return (BitmapImage) Resources["StartPage_32"]; }
    }

    /// <summary>
    /// The _16 and _32 suffixes are part of the key string. Nothing here scales or converts between
    /// sizes; each size is its own XAML entry.
    /// </summary>
    public static BitmapImage ComparisonSession_16
    {
      get { return (BitmapImage) Resources["ComparisonSession_16"]; }
    }

    public static BitmapImage ComparisonSession_32
    {
      get { return (BitmapImage) Resources["ComparisonSession_32"]; }
    }

    public static BitmapImage DetailView_16
    {
      get { return (BitmapImage) Resources["DetailView_16"]; }
    }

    public static BitmapImage DetailView_32
    {
      get { return (BitmapImage) Resources["DetailView_32"]; }
    }

    public static BitmapImage NavigateBack_16
    {
      get { return (BitmapImage) Resources["NavigateBack_16"]; }
    }

    public static BitmapImage NavigateForward_16
    {
      get { return (BitmapImage) Resources["NavigateForward_16"]; }
    }

    public static BitmapImage Reference_16
    {
      get { return (BitmapImage) Resources["Reference_16"]; }
    }

    public static BitmapImage List_16
    {
      get { return (BitmapImage) Resources["List_16"]; }
    }

    public static BitmapImage OrderedList_16
    {
      get { return (BitmapImage) Resources["OrderedList_16"]; }
    }

    public static BitmapImage NewSession_16
    {
      get { return (BitmapImage) Resources["NewSession_16"]; }
    }

    /// <summary>
    /// Some names, like this one, exist in a single size only. Adding a size means adding both a
    /// XAML entry and a matching property.
    /// </summary>
    public static BitmapImage EmptyRibbonButton_32
    {
      get { return (BitmapImage) Resources["EmptyRibbonButton_32"]; }
    }

    /// <summary>
    /// CopyToLeft and CopyToRight use separate keys per direction and size, four entries in total.
    /// </summary>
    public static BitmapImage CopyToLeft_16
    {
      get { return (BitmapImage) Resources["CopyToLeft_16"]; }
    }

    public static BitmapImage CopyToLeft_32
    {
      get { return (BitmapImage) Resources["CopyToLeft_32"]; }
    }

    public static BitmapImage CopyToRight_16
    {
      get { return (BitmapImage) Resources["CopyToRight_16"]; }
    }

    public static BitmapImage CopyToRight_32
    {
      get { return (BitmapImage) Resources["CopyToRight_32"]; }
    }

    public static BitmapImage ShowAll_16
    {
      get { return (BitmapImage) Resources["ShowAll_16"]; }
    }

    public static BitmapImage ShowAll_32
    {
      get { return (BitmapImage) Resources["ShowAll_32"]; }
    }

    public static BitmapImage ShowDiffs_16
    {
      get { return (BitmapImage) Resources["ShowDiffs_16"]; }
    }

    public static BitmapImage ShowDiffs_32
    {
      get { return (BitmapImage) Resources["ShowDiffs_32"]; }
    }

    public static BitmapImage ShowSame_16
    {
      get { return (BitmapImage) Resources["ShowSame_16"]; }
    }

    public static BitmapImage ShowSame_32
    {
      get { return (BitmapImage) Resources["ShowSame_32"]; }
    }

    public static BitmapImage ShowNotSame_16
    {
      get { return (BitmapImage) Resources["ShowNotSame_16"]; }
    }

    public static BitmapImage ShowNotSame_32
    {
      get { return (BitmapImage) Resources["ShowNotSame_32"]; }
    }

    /// <summary>
    /// The orphan filters come in four variants (no orphans, all orphans, left, right), each in
    /// both sizes and keyed by the same name as its property.
    /// </summary>
    public static BitmapImage ShowNoOrphans_16
    {
      get { return (BitmapImage) Resources["ShowNoOrphans_16"]; }
    }

    public static BitmapImage ShowNoOrphans_32
    {
      get { return (BitmapImage) Resources["ShowNoOrphans_32"]; }
    }

    public static BitmapImage ShowOrphans_16
    {
      get { return (BitmapImage) Resources["ShowOrphans_16"]; }
    }

    public static BitmapImage ShowOrphans_32
    {
      get { return (BitmapImage) Resources["ShowOrphans_32"]; }
    }

    public static BitmapImage ShowLeftOrphans_16
    {
      get { return (BitmapImage) Resources["ShowLeftOrphans_16"]; }
    }

    public static BitmapImage ShowLeftOrphans_32
    {
      get { return (BitmapImage) Resources["ShowLeftOrphans_32"]; }
    }

    public static BitmapImage ShowRightOrphans_16
    {
      get { return (BitmapImage) Resources["ShowRightOrphans_16"]; }
    }

    public static BitmapImage ShowRightOrphans_32
    {
      get { return (BitmapImage) Resources["ShowRightOrphans_32"]; }
    }

    public static BitmapImage MinorDiffs_16
    {
      get { return (BitmapImage) Resources["MinorDiffs_16"]; }
    }

    public static BitmapImage MinorDiffs_32
    {
      get { return (BitmapImage) Resources["MinorDiffs_32"]; }
    }

    public static BitmapImage NavigatePreviousDiff_16
    {
      get { return (BitmapImage) Resources["NavigatePreviousDiff_16"]; }
    }

    public static BitmapImage NavigatePreviousDiff_32
    {
      get { return (BitmapImage) Resources["NavigatePreviousDiff_32"]; }
    }

    public static BitmapImage NavigateNextDiff_16
    {
      get { return (BitmapImage) Resources["NavigateNextDiff_16"]; }
    }

    public static BitmapImage NavigateNextDiff_32
    {
      get { return (BitmapImage) Resources["NavigateNextDiff_32"]; }
    }

    public static BitmapImage MergeRuleBased_16
    {
      get { return (BitmapImage) Resources["MergeRuleBased_16"]; }
    }

    public static BitmapImage MergeRuleBased_32
    {
      get { return (BitmapImage) Resources["MergeRuleBased_32"]; }
    }

    /// <summary>
    /// RuleSetFile has only a 16-pixel entry, as do ReloadLeft, ReloadRight, ExpandAll, SearchNext,
    /// SearchPrevious and the back/forward navigation icons.
    /// </summary>
    public static BitmapImage RuleSetFile_16
    {
      get { return (BitmapImage) Resources["RuleSetFile_16"]; }
    }

    public static BitmapImage Swap_16
    {
      get { return (BitmapImage) Resources["Swap_16"]; }
    }

    public static BitmapImage Swap_32
    {
      get { return (BitmapImage) Resources["Swap_32"]; }
    }

    public static BitmapImage Reload_16
    {
      get { return (BitmapImage) Resources["Reload_16"]; }
    }

    public static BitmapImage Reload_32
    {
      get { return (BitmapImage) Resources["Reload_32"]; }
    }

    public static BitmapImage ReloadLeft_16
    {
      get { return (BitmapImage) Resources["ReloadLeft_16"]; }
    }

    public static BitmapImage ReloadRight_16
    {
      get { return (BitmapImage) Resources["ReloadRight_16"]; }
    }

    public static BitmapImage ExpandDiffs_16
    {
      get { return (BitmapImage) Resources["ExpandDiffs_16"]; }
    }

    public static BitmapImage ExpandDiffs_32
    {
      get { return (BitmapImage) Resources["ExpandDiffs_32"]; }
    }

    public static BitmapImage ExpandAll_16
    {
      get { return (BitmapImage) Resources["ExpandAll_16"]; }
    }

    public static BitmapImage CollapseAll_16
    {
      get { return (BitmapImage) Resources["CollapseAll_16"]; }
    }

    public static BitmapImage CollapseAll_32
    {
      get { return (BitmapImage) Resources["CollapseAll_32"]; }
    }

    /// <summary>
    /// From here the getters use expression bodies. They behave the same as the block-bodied ones
    /// above, doing a fresh dictionary lookup on every read.
    /// </summary>
    public static BitmapImage Search_16 => (BitmapImage) Resources["Search_16"];
    public static BitmapImage Search_32 => (BitmapImage) Resources["Search_32"];
    public static BitmapImage GoToElement_16 => (BitmapImage) Resources["GoToElement_16"];
    public static BitmapImage GoToElement_32 => (BitmapImage) Resources["GoToElement_32"];
    public static BitmapImage SearchNext_16 => (BitmapImage) Resources["SearchNext_16"];
    public static BitmapImage SearchPrevious_16 => (BitmapImage) Resources["SearchPrevious_16"];
    public static BitmapImage AlignWith_16 => (BitmapImage) Resources["AlignWith_16"];
    public static BitmapImage AlignWith_32 =>(BitmapImage) Resources["AlignWith_32"];

    /// <summary>
    /// Isolate, MatchTo and PartialComparison exist only at 16 pixels.
    /// </summary>
    public static BitmapImage Isolate_16 => (BitmapImage) Resources["Isolate_16"];

    public static BitmapImage MatchTo_16 => (BitmapImage) Resources["MatchTo_16"];
    public static BitmapImage PartialComparison_16 => (BitmapImage) Resources["PartialComparison_16"];

    /// <summary>
    /// The report-saving icons come in both sizes. The key strings repeat the property names, so
    /// renaming one without the other leaves the property pointing at a key the dictionary may not
    /// contain.
    /// </summary>
    public static BitmapImage SaveDiffReport_16 => (BitmapImage) Resources["SaveDiffReport_16"];
    public static BitmapImage SaveDiffReport_32 => (BitmapImage) Resources["SaveDiffReport_32"];

    /// <summary>
    /// As with every getter, a typo in the key string is detected only when the property is first
    /// read, not when the dictionary loads.
    /// </summary>
    public static BitmapImage SaveRuleBasedMergeReport_16 => (BitmapImage) Resources["SaveRuleBasedMergeReport_16"];
    public static BitmapImage SaveRuleBasedMergeReport_32 => (BitmapImage) Resources["SaveRuleBasedMergeReport_32"];

  }
}
