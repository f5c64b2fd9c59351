/*
 * Private constructor limits creation to the class itself, as Default does.
 */
namespace torneTec.SessionManager.UpdateManager.Properties
{
    internal sealed partial class Settings
    {
        private Settings()
        {
        }
    }
}
