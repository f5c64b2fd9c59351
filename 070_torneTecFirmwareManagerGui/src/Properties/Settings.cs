/*
 * Persists the main window's size, position and state, the splash window's position and two ribbon
 * flags as user-scoped settings. Every caller goes through the single Default instance, so all of
 * them read and write the same values. Changed values stay in memory until Save is called on that
 * instance.
 */
using System.Configuration;

// The firmware manager's user settings (its Settings.settings is not among the sources): the window
// placement that Workspace reads and writes, with plain defaults.
namespace torneTec.FirmwareManager.Gui.Properties
{
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized hands back the instance it was given, marked for serialized access, so the
        /// cast to Settings succeeds.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>
        /// A default is parsed from its attribute string the first time the setting is read. With
        /// nothing saved, the window is 1024 by 720 at 100,100.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("720")]
        public double WindowHeight { get => (double)this[nameof(WindowHeight)]; set => this[nameof(WindowHeight)] = value; }

        [UserScopedSetting, DefaultSettingValue("1024")]
        public double WindowWidth { get => (double)this[nameof(WindowWidth)]; set => this[nameof(WindowWidth)] = value; }

        [UserScopedSetting, DefaultSettingValue("100")]
        public double WindowLeft { get => (double)this[nameof(WindowLeft)]; set => this[nameof(WindowLeft)] = value; }

        [UserScopedSetting, DefaultSettingValue("100")]
        public double WindowTop { get => (double)this[nameof(WindowTop)]; set => this[nameof(WindowTop)] = value; }

        /// <summary>
        /// The state is kept as an int, so a reader that casts it to a window-state enum gets that
        /// enum's zero member when nothing was saved.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public int WindowState { get => (int)this[nameof(WindowState)]; set => this[nameof(WindowState)] = value; }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool IsRibbonMinimized { get => (bool)this[nameof(IsRibbonMinimized)]; set => this[nameof(IsRibbonMinimized)] = value; }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool RibbonAutoHideMode { get => (bool)this[nameof(RibbonAutoHideMode)]; set => this[nameof(RibbonAutoHideMode)] = value; }

        /// <summary>
        /// The splash position has the same 100,100 default as the main window but is stored apart
        /// from WindowLeft and WindowTop.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("100")]
        public double SplashWindowLeft { get => (double)this[nameof(SplashWindowLeft)]; set => this[nameof(SplashWindowLeft)] = value; }

        [UserScopedSetting, DefaultSettingValue("100")]
        public double SplashWindowTop { get => (double)this[nameof(SplashWindowTop)]; set => this[nameof(SplashWindowTop)] = value; }
    }
}
