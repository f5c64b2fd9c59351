/*
 * Declares a late-bound COM interface with seven read-only Object properties named DS1005 through
 * RapidPro, each described as not implemented.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Description("IPmPlatformSeekers Interface")]
    public interface IPmPlatformSeekers
    {
        /// <summary>
        /// The Object return type gives callers no compile-time member list, and each getter is
        /// described as not implemented.
        /// </summary>
        Object DS1005 { [Description("Not implemented.")] get; }

        Object DS1006 { [Description("Not implemented.")] get; }

        Object DS1104 { [Description("Not implemented.")] get; }

        Object DS2510 { [Description("Not implemented.")] get; }

        Object MABX { [Description("Not implemented.")] get; }

        Object MultiProcessor { [Description("Not implemented.")] get; }

        Object RapidPro { [Description("Not implemented.")] get; }
    }
}
