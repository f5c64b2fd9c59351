using System;
using System.Net;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;

/// <summary>
/// Raised for a failed call. The message is the reason phrase, or the raw content when no reason
/// phrase is given.
/// </summary>
public class ApiException : Exception
{
    public string? ReasonPhrase { get; }

    /// <summary>
    /// The HTTP status code of the response.
    /// </summary>
    public HttpStatusCode StatusCode { get; }

    /// <summary>
    /// The raw content of this response.
    /// </summary>
    public string? RawContent { get; }

    /// <summary>
    /// ApiException
    /// </summary>
    public ApiException(string? reasonPhrase, HttpStatusCode statusCode, string? rawContent) : base(reasonPhrase ?? rawContent)
    {
        this.ReasonPhrase = reasonPhrase;
        this.StatusCode = statusCode;
        this.RawContent = rawContent;
    }
}
