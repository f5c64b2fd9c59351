// Stand-in for UIAutomationProvider (not shipped with Mono): the selection provider interface that
// the tree view of 085 implements.
namespace System.Windows.Automation.Provider
{
    public interface ISelectionProvider
    {
        bool CanSelectMultiple { get; }

        bool IsSelectionRequired { get; }

        IRawElementProviderSimple[] GetSelection();
    }
}
