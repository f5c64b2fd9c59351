/*
 * Reports whether a pane is enabled and raises an event when that changes.
 */
using System;

namespace torneTec.Common.Wizard
{
    public interface IWizardEnabledControl
    {
        bool PaneEnabled { get; }
        event EventHandler PaneEnabledChanged;
    }
}
