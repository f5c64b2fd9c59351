/*
 * Lists files matching RegFree*.txt in the given root folders, using the base class's defaults of
 * no filter and no recursion.
 */
using torneTec.SessionManager.Interfaces.Support.Services;

namespace torneTec.SupportManager.Services
{
  internal class ManifestLogFileListService : FileListService, IManifestLogFileListService, torneTec.SessionManagerInterfaces.Support.Services.IManifestLogFileListService
  {
    internal ManifestLogFileListService()
    {
      this.SearchPatterns = new string[] { "RegFree*.txt" };
    }
  }
}
