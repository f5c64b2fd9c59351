using torneTec.SessionManager.Interfaces;

namespace torneTec.SessionManager
{
    /// <summary>
    /// Hands out the session manager of this computer (the shared <see cref="InstallationSetServer"/>).
    /// </summary>
    public static class SessionManagerFactory
    {
        public static ISessionManager CreateInstance()
        {
            return InstallationSetServer.Instance;
        }
    }
}
