/*
 * Ends the process with the given exit code through Environment.Exit.
 */
using System;

namespace torneTec.AutosarCompare.Core;
internal class ExitProvider : IExitProvider
{
    public void Exit(int exitCode)
    {
        System.Environment.Exit(exitCode);
    }
}
