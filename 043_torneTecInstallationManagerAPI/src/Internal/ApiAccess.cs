/*
 * Exposes the shared static PreconditionRequest.BypassChecks flag for reading and writing through
 * the explicit IApiAccess.ForceAccess property.
 */
using torneTec.SessionManager;

namespace torneTec.InstallationManager.API.Internal
{
    internal class ApiAccess : IApiAccess
    {
        internal ApiAccess()
        {

        }

        bool IApiAccess.ForceAccess
        {
            get
            {
                return PreconditionRequest.BypassChecks;
            }
            set
            {
                PreconditionRequest.BypassChecks = value;
            }
        }
    }
}
