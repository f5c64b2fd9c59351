/*
 * Lists reasons for cancelling startup, with explicit numeric codes, and declares a plain Shutdown
 * and a CancelStartup that takes such a reason.
 */
namespace torneTec.Common.Windows.Frame
{
    /// <summary>
    /// Every code is set explicitly and 3 has no name, so reordering the members never renumbers
    /// them.
    /// </summary>
    internal enum ShutdownReason
    {
        NoError = 0,
        SessionManagerCannotStart = 1,
        DisclaimerDeclined = 2,
        NoEnvironmentAccessor = 4,
        NoInstallationSetServer = 5,
        NoInstallationSetInfo = 6,
        NoMessageHandlerAdvanced = 7,
        NoLicenseHandler = 8,
        NoFeatureManager = 9,
        NoPlugins = 10,
        NoUiConfig = 11,
        NoDisclaimerDocument = 12
    }

    interface IShutdown
    {
        #region methods

        void Shutdown();

        void CancelStartup(ShutdownReason reason);

        #endregion
    }
}
