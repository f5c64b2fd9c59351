/*
 * Supplies the broker's settings: the running-services file path is read from application settings
 * on each access and defaults to RunningServices.xml.
 */
namespace torneTec.SessionManager.Grpc.Broker
{
    internal class Settings : IspAppSettingsProvider
    {
        internal static string RunningServicesFilePath => GetAppSetting("RunningServicesFilePath", "RunningServices.xml");
        internal static int ProcessStartTimeout = 5000;
    }
}
