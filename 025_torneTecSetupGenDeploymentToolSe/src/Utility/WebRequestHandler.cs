using System.Net;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.Enum;

namespace torneTec.SetupGen.DeploymentToolSet.Core.Utility
{
    /// <summary>
    /// Downloads a file (patch installer) to a destination file. The source is a URL or a local or
    /// network path; contentType is the server's content type ("text/html" usually means a login
    /// page came back instead of the file) and empty for a path.
    /// </summary>
    public class WebRequestHandler : IWebRequestHandler
    {
        private readonly IMessageLogger _logger;

        public WebRequestHandler(IMessageLogger logger)
        {
            _logger = logger;
        }

        public ErrorCode DownloadFile(string url, string destinationFile, out string contentType)
        {
            contentType = string.Empty;
            try
            {
                var directory = Path.GetDirectoryName(destinationFile);
                if (!string.IsNullOrEmpty(directory))
                    Directory.CreateDirectory(directory);

                if (File.Exists(url))
                {
                    File.Copy(url, destinationFile, true);
                    return ErrorCode.Success;
                }

                using (var client = new WebClient())
                {
                    client.DownloadFile(url, destinationFile);
                    contentType = client.ResponseHeaders?[HttpResponseHeader.ContentType] ?? string.Empty;
                    if (contentType.Contains(";"))
                        contentType = contentType.Substring(0, contentType.IndexOf(';')).Trim();
                }
                return ErrorCode.Success;
            }
            catch (Exception ex) when (ex is WebException || ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException || ex is NotSupportedException)
            {
                _logger.LogWarning(ex.Message);
                return ErrorCode.PatchDownloadFailed;
            }
        }
    }
}
