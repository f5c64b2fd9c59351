// Stand-in for UIAutomationTypes (not shipped with Mono): the UI Automation identifiers that the
// property grid's providers use, with the numeric ids that UI Automation defines for them.
namespace System.Windows.Automation
{
    /// <summary>
    /// Only the id and programmatic name are kept here, while the UIAutomationTypes class also
    /// implements IComparable.
    /// </summary>
    public class AutomationIdentifier
    {
        internal AutomationIdentifier(int id, string programmaticName)
        {
            this.Id = id;
            this.ProgrammaticName = programmaticName;
        }

        public int Id { get; }

        public string ProgrammaticName { get; }
    }

    public class AutomationProperty : AutomationIdentifier
    {
        internal AutomationProperty(int id, string programmaticName)
            : base(id, programmaticName)
        {
        }
    }

    public class AutomationPattern : AutomationIdentifier
    {
        internal AutomationPattern(int id, string programmaticName)
            : base(id, programmaticName)
        {
        }
    }

    public class ControlType : AutomationIdentifier
    {
        public static readonly ControlType Button = new ControlType(50000, "ControlType.Button");
        public static readonly ControlType Spinner = new ControlType(50016, "ControlType.Spinner");
        public static readonly ControlType Tree = new ControlType(50023, "ControlType.Tree");
        public static readonly ControlType TreeItem = new ControlType(50024, "ControlType.TreeItem");
        public static readonly ControlType Custom = new ControlType(50025, "ControlType.Custom");

        internal ControlType(int id, string programmaticName)
            : base(id, programmaticName)
        {
        }
    }

    public static class AutomationElementIdentifiers
    {
        public static readonly AutomationProperty ControlTypeProperty = new AutomationProperty(30003, "AutomationElementIdentifiers.ControlTypeProperty");
        public static readonly AutomationProperty LocalizedControlTypeProperty = new AutomationProperty(30004, "AutomationElementIdentifiers.LocalizedControlTypeProperty");
        public static readonly AutomationProperty NameProperty = new AutomationProperty(30005, "AutomationElementIdentifiers.NameProperty");
        public static readonly AutomationProperty HasKeyboardFocusProperty = new AutomationProperty(30008, "AutomationElementIdentifiers.HasKeyboardFocusProperty");
        public static readonly AutomationProperty IsKeyboardFocusableProperty = new AutomationProperty(30009, "AutomationElementIdentifiers.IsKeyboardFocusableProperty");
        public static readonly AutomationProperty IsEnabledProperty = new AutomationProperty(30010, "AutomationElementIdentifiers.IsEnabledProperty");
        public static readonly AutomationProperty HelpTextProperty = new AutomationProperty(30013, "AutomationElementIdentifiers.HelpTextProperty");
        public static readonly AutomationProperty IsControlElementProperty = new AutomationProperty(30016, "AutomationElementIdentifiers.IsControlElementProperty");
        public static readonly AutomationProperty IsContentElementProperty = new AutomationProperty(30017, "AutomationElementIdentifiers.IsContentElementProperty");
        public static readonly AutomationProperty ItemStatusProperty = new AutomationProperty(30026, "AutomationElementIdentifiers.ItemStatusProperty");
    }

    public static class ValuePatternIdentifiers
    {
        public static readonly AutomationPattern Pattern = new AutomationPattern(10002, "ValuePatternIdentifiers.Pattern");
    }

    public static class ExpandCollapsePatternIdentifiers
    {
        public static readonly AutomationPattern Pattern = new AutomationPattern(10005, "ExpandCollapsePatternIdentifiers.Pattern");
    }

    public static class SelectionItemPatternIdentifiers
    {
        public static readonly AutomationPattern Pattern = new AutomationPattern(10010, "SelectionItemPatternIdentifiers.Pattern");
    }

    public enum ExpandCollapseState
    {
        Collapsed,
        Expanded,
        PartiallyExpanded,
        LeafNode
    }
}
