// Stand-in for UIAutomationTypes (not shipped with Mono): the selection pattern id that the tree view
// of 085 reports, with the numeric id that UI Automation defines for it.
namespace System.Windows.Automation
{
    public static class SelectionPatternIdentifiers
    {
        public static readonly AutomationPattern Pattern = new AutomationPattern(10001, "SelectionPatternIdentifiers.Pattern");
    }
}
