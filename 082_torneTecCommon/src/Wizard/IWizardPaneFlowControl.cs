/*
 * Reports whether a pane's configuration is complete, with an event raised when it changes.
 */
using System;

namespace torneTec.Common.Wizard
{
    public interface IWizardPaneFlowControl
    {
        bool PaneConfigurationComplete { get; }
        event EventHandler PaneConfigurationChanged;
    }
}
