/*
 * Declares a wizard host that holds Control panes, can clear them, and shows itself, returning a
 * DialogResult.
 */
using System;
using System.Windows.Forms;

namespace torneTec.Common.Wizard
{
    public interface IWizard
    {
        DialogResult ShowWizard();
        void RemoveAllPanes();
        void AddWizardPane(Control pane);
        object GetSibling(Type t, Control sender);
    }
}
