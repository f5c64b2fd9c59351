/*
 * Holds a settable automation flag, false until set, which EnvironmentBase creates by default and
 * checks before showing dialogs.
 */
#nullable enable
#region Using Directives

using System;
using torneTec.Common.Automation;

#endregion

namespace torneTec.Common.Windows.Frame.Environment
{
    public class BaseAutomationFlag : IAutomationFlag
    {
        #region IAutomationFlag Members

        public bool IsAutomated { get; set; }

        #endregion
    }
}
