/*
 * Supplies fixed configuration values for EnvironmentBase when no other configuration is created.
 * It has no application environment, disclaimer, navigation bar, UI config or layout streams, or
 * keyboard bindings, but it allows startup and lets users customize view sets and the ribbon. Both
 * version properties return a nested placeholder version, and EnvironmentBase uses the application
 * version's display name as the message box caption.
 */
#nullable enable
#region Using Directives

using System;
using System.Collections.Generic;
using torneTec.Common.ProductInformation;
using torneTec.Common.Automation.ApplicationEnvironment;
using System.IO;

#endregion

namespace torneTec.Common.Windows.Frame.Environment
{
    internal class DummyConfiguration : IConfiguration
    {
        #region IConfiguration Members

        public IAeApplicationEnvironment ApplicationEnvironment => null;

        public bool HasDisclaimer => false;

        public bool HasNavigationBar => false;

        public bool CanSerializeWorkingArea => false;

        /// <summary>
        /// Always allows startup; the out values are set to empty, zero and zero only because every
        /// out parameter must be assigned before returning.
        /// </summary>
        public bool CanStart(out string startupRejectedReason, out int otherProcessId, out int exitCode)
        {
            startupRejectedReason = string.Empty;
            otherProcessId = 0;
            exitCode = 0;
            return true;
        }

        public Stream CreateUiConfigStream()
        {
            return null;
        }

        public Stream CreateViewSetLayoutStream()
        {
            return null;
        }

        /// <summary>
        /// A new empty array is built on each read, so callers enumerating it find no bindings.
        /// </summary>
        public IEnumerable<IKeyboardContextBindings> KeyboardBindings => new IKeyboardContextBindings[0];

        public int MaximalNumberOfRecentFiles => 10;

        public string DefaultViewSetLayoutExportFile => null;

        public bool ShowTrayIconIfHidden => true;

        public string ThemeName => null;

        public string ThemeNameWindows11 => null;

        public string RibbonStyle => null;

        public bool LogShutdownRequestMessages => true;

        public bool ForwardCommandLine => false;

        public bool RemoveTimerMessages => false;

        public bool MayCustomizeViewSets => true;

        public bool MayCustomizeRibbon => true;

        public bool UseProductVersionAsApplicationVersion => false;

        /// <summary>
        /// Each of these properties gets its own instance, created once per configuration object;
        /// both report version 1.0 (major 1, minor 0, maintenance 0) with an empty special build.
        /// </summary>
        public IProductVersion ApplicationVersion { get; } = new DummyProductVersion();

        public IProductVersion ProductVersion { get; } = new DummyProductVersion();

        #endregion

        #region DummyProductVersion

        private class DummyProductVersion : IProductVersion
        {
            public string Description => "<ProductDescription>";

            public string DisplayName => "<ProductDisplayName>";

            public int Maintenance => 0;

            public int Major => 1;

            public int Minor => 0;

            public string SpecialBuild => string.Empty;

            public string UniqueName => "<UniqueProductName>";

            public string VersionString => "1.0";

            public string ReleaseName => "<Release>";
        }

        #endregion
    }
}
