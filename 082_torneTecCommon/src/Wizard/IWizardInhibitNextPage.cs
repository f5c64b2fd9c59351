/*
 * Lets a pane report whether moving to the next page is allowed.
 */
namespace torneTec.Common.Wizard
{
    public interface IWizardInhibitNextPage
    {
        bool IsSwitchToNextPageAllowed { get; }
    }
}
