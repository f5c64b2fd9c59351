/*
 * Describes one COM server plugin: its assembly name, name/value registration pairs, and Load.
 * ComServerManager treats null pairs as empty and skips a null Load result.
 */
using torneTec.Common.Windows.Frame.ToolAutomation;
using torneTec.Common.Windows.Frame.Utilities;
using torneTec.Runtime.InteropServices;
using System;
using System.Windows.Controls;

namespace torneTec.Common.Windows.Frame.Environment
{
    public interface IComServerLoader
    {
        #region properties

        string AssemblyName { get; }

        Tuple<string, string>[] RegistrationArguments { get; }

        #endregion

        #region methods

        IComServer Load();

        #endregion
    }
}
