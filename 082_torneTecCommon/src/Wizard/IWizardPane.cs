/*
 * Declares callbacks for a pane being entered or left and for the wizard finishing or being
 * canceled.
 */
namespace torneTec.Common.Wizard
{
    public interface IWizardPane
    {
        void WizardFinished();
        void WizardCanceled();
        void PaneEntered();
        void PaneLeft();
    }
}
