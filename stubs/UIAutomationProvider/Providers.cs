// Stand-in for UIAutomationProvider (not shipped with Mono): the provider interfaces that the property
// grid implements. There is no UI Automation core here, so no client ever asks for a provider:
// returning a provider for a window message gives no result, and a window has no host provider.
namespace System.Windows.Automation.Provider
{
    [Flags]
    public enum ProviderOptions
    {
        ClientSideProvider = 0x1,
        ServerSideProvider = 0x2,
        NonClientAreaProvider = 0x4,
        OverrideProvider = 0x8,
        ProviderOwnsSetFocus = 0x10,
        UseComThreading = 0x20
    }

    public enum NavigateDirection
    {
        Parent,
        NextSibling,
        PreviousSibling,
        FirstChild,
        LastChild
    }

    public interface IRawElementProviderSimple
    {
        ProviderOptions ProviderOptions { get; }

        IRawElementProviderSimple HostRawElementProvider { get; }

        object GetPatternProvider(int patternId);

        object GetPropertyValue(int propertyId);
    }

    public interface IRawElementProviderFragment : IRawElementProviderSimple
    {
        Rect BoundingRectangle { get; }

        IRawElementProviderFragmentRoot FragmentRoot { get; }

        IRawElementProviderSimple[] GetEmbeddedFragmentRoots();

        int[] GetRuntimeId();

        IRawElementProviderFragment Navigate(NavigateDirection direction);

        void SetFocus();
    }

    public interface IRawElementProviderFragmentRoot : IRawElementProviderFragment
    {
        IRawElementProviderFragment ElementProviderFromPoint(double x, double y);

        IRawElementProviderFragment GetFocus();
    }

    public interface ISelectionItemProvider
    {
        bool IsSelected { get; }

        IRawElementProviderSimple SelectionContainer { get; }

        void AddToSelection();

        void RemoveFromSelection();

        void Select();
    }

    public interface IExpandCollapseProvider
    {
        ExpandCollapseState ExpandCollapseState { get; }

        void Collapse();

        void Expand();
    }

    public interface IValueProvider
    {
        bool IsReadOnly { get; }

        string Value { get; }

        void SetValue(string value);
    }

    public static class AutomationInteropProvider
    {
        public const int AppendRuntimeId = 3;

        /// <summary>No UI Automation core: the window message gets no provider result.</summary>
        public static IntPtr ReturnRawElementProvider(IntPtr hwnd, IntPtr wParam, IntPtr lParam, IRawElementProviderSimple element) => IntPtr.Zero;

        /// <summary>No UI Automation core: a window has no host provider.</summary>
        public static IRawElementProviderSimple HostProviderFromHandle(IntPtr hwnd) => null;
    }
}
