using torneTec.AutosarCompare.Core.Environment;
using torneTec.AutosarCompare.Core.Messages;
using torneTec.Common.FeatureManager;
using System;
using System.Windows.Threading;

namespace torneTec.AutosarCompare.Core;

/// <summary>
/// Keeps the license state for the process. Once a valid license is found it stays valid, because
/// HasValidLicense is only ever OR-ed.
/// </summary>
internal static class LicenseCheck
{
    private const int LicenseInvalidExitCode = 3;
    private const string LicenseCheckFeatureName = "torneTecAutosarCompareLicense";

    private static bool HasValidLicense
    {
        get;
        set;
    }


    private static Dispatcher ApplicationDispatcher
    {
        get;
        set;
    }

    private static IDSFeatureManager FeatureManager
    {
        get;
        set;
    }

    private static IExitProvider ExitProvider
    {
        get;
        set;
    }

    public static void Init(IDSFeatureManager featureManager, IExitProvider exit)
    {
        HasValidLicense = false;
        // Captures the dispatcher of the calling thread, so Init must run on the UI thread for the
        // dialogs to be shown there.
        ApplicationDispatcher = Dispatcher.CurrentDispatcher;
        FeatureManager = featureManager ?? throw new ArgumentNullException(nameof(featureManager));
        ExitProvider = exit ?? throw new ArgumentNullException(nameof(exit));

        // At startup only interactive runs show the no-license notice; hidden runs are checked
        // when CheckLicense is called.
        if (AppEnvironment.IsInteractiveInstance == true && !IsLicenseValid())
        {
            CoreMessages.NoLicense().Submit().Display();
        }
    }

    /// <summary>
    /// Checks the current license. Once a valid license has been found
    /// within one application start, each further check succeeds.
    /// </summary>
    /// <returns><c>true</c> if the license is valid, or
    /// <c>false</c> if the user presses the "Cancel" button
    /// within the license message dialog; if the application is not
    /// interactive <c>true</c> is returned when the license is valid or
    /// <c>false</c> otherwise.
    /// </returns>
    internal static bool CheckLicense()
    {
        if (!AppEnvironment.IsInteractiveInstance)
        {
            return PerformNonInteractiveCheck();
        }

        return PerformInteractiveCheck();
    }

    private static bool PerformInteractiveCheck()
    {
        // Keeps showing the dialog until the license becomes valid or the user presses Cancel.
        while (!IsLicenseValid())
        {
            bool proceed = ApplicationDispatcher
                .Invoke(() => CoreMessages.InvalidLicense().Submit().Display() == DialogResultCode.Cancel);
            if (proceed)
            {
                return false;
            }
        }

        return true;
    }

    private static bool PerformNonInteractiveCheck()
    {
        if (!IsLicenseValid())
        {
            CoreMessages.InvalidLicense().Submit();
            // Hidden runs end the process with exit code 3. The false return is reached only when
            // the exit provider does not end the process.
            ExitProvider.Exit(LicenseInvalidExitCode);
            return false;
        }

        return true;
    }

    private static bool IsLicenseValid()
    {
        try
        {
            // Re-reading the role picks up a license installed while the app runs. A failure is
            // reported but still falls through to the feature check.
            FeatureManager.ReadRole(CoreLibrary.FeatureRole);
        }
        catch (Exception ex)
        {
            CoreMessages.GeneralError(new MessageParameter(ex.Message))
                .Submit();
        }
        HasValidLicense |= FeatureManager.IsFeatureEnabled(LicenseCheckFeatureName);
        return HasValidLicense;
    }
}
