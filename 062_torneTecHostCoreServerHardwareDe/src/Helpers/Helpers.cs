using System.Net.NetworkInformation;
using System.Net.WebSockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using System.Text.Json;
using Microsoft.Extensions.Logging;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Helpers;

/// <summary>
/// Helpers shared by the API services and the device handle implementation.
/// </summary>
internal static class Helpers
{
    /// <summary>
    /// Checks whether the device answers on the network, trying up to attempts times with the given
    /// timeout (milliseconds) each.
    /// </summary>
    internal static async Task<bool> TryRetrieveNetworkInformation(string ipAddress, int timeout, int attempts, ILogger logger)
    {
        using var ping = new Ping();
        for (var attempt = 0; attempt < attempts; attempt++)
        {
            try
            {
                var reply = await ping.SendPingAsync(ipAddress, timeout).ConfigureAwait(false);
                if (reply.Status == IPStatus.Success)
                {
                    return true;
                }
            }
            catch (Exception e)
            {
                logger?.LogDebug("Ping to {IpAddress} failed: {EMessage}", ipAddress, e.Message);
            }
        }

        return false;
    }

    /// <summary>
    /// The device family number of a board type such as "DS6001" (its digits), or 0 when the type
    /// carries none.
    /// </summary>
    internal static uint GetFamilyType(string boardType)
    {
        var match = Regex.Match(boardType ?? string.Empty, @"^DS(\d+)", RegexOptions.IgnoreCase);
        return match.Success && uint.TryParse(match.Groups[1].Value, out var number) ? number : 0;
    }

    /// <summary>
    /// The text of one received websocket frame.
    /// </summary>
    internal static string GetMessage(ArraySegment<byte> buffer, WebSocketReceiveResult result)
    {
        return Encoding.UTF8.GetString(buffer.Array!, buffer.Offset, result.Count);
    }

    /// <summary>
    /// Logs a failed API call and returns the exception for the caller to throw.
    /// </summary>
    internal static Exception LogException(string operation, object apiResponse, ILogger logger)
    {
        var (status, reason, content) = apiResponse switch
        {
            DsDiscoveryService.V1_0.Client.IApiResponse r => (r.StatusCode, r.ReasonPhrase, r.RawContent),
            DsInventoryService.V1_0.Client.IApiResponse r => (r.StatusCode, r.ReasonPhrase, r.RawContent),
            WellaLia.V1_0.Client.IApiResponse r => (r.StatusCode, r.ReasonPhrase, r.RawContent),
            _ => (default(System.Net.HttpStatusCode), string.Empty, string.Empty),
        };

        var exception = new InvalidOperationException($"{operation} failed with status {(int)status} ({reason}).");
        var errorResponse = TryGetErrorResponse(content);
        if (errorResponse != null)
        {
            exception.Data[ErrorResponse.ErrorResponseKey] = errorResponse;
        }

        logger?.LogError("{Operation} failed with status {Status} ({Reason}): {Content}", operation, (int)status, reason, content);
        return exception;
    }

    private static ErrorResponse TryGetErrorResponse(string content)
    {
        try
        {
            using var document = JsonDocument.Parse(content);
            var root = document.RootElement;
            if (root.ValueKind == JsonValueKind.Object && root.TryGetProperty("error", out var error))
            {
                root = error;
            }

            if (root.ValueKind == JsonValueKind.Object && root.TryGetProperty("code", out var code) && root.TryGetProperty("message", out var message))
            {
                return new ErrorResponse(code.ToString(), message.ToString());
            }
        }
        catch (Exception)
        {
        }

        return null;
    }
}

/// <summary>
/// Log message templates of the device access.
/// </summary>
internal static class Messages
{
    internal const string NewHwConnection = "New hardware connection to the device with serial number {SerialNumber}";

    internal const string InterruptedHwConnection = "Hardware connection to the device with serial number {SerialNumber} interrupted";
}

/// <summary>
/// Hands errors, warnings and infos of the device access to the diagnostics trace.
/// </summary>
internal static class MessageHandler
{
    internal static void SubmitError(string message) => System.Diagnostics.Trace.TraceError(message);

    internal static void SubmitError(ErrorResponse errorResponse) => SubmitError(errorResponse == null ? string.Empty : $"{errorResponse.Code}: {errorResponse.Message}");

    internal static void SubmitWarning(string message) => System.Diagnostics.Trace.TraceWarning(message);

    internal static void SubmitInfo(string message) => System.Diagnostics.Trace.TraceInformation(message);
}

/// <summary>
/// Turns the JSON inventory of a device into the XML form of the inventory (ROOT/node/...).
/// </summary>
internal static class JsonInventoryToXmlInventoryConverter
{
    internal static string Convert(KeyValuePair<string, JsonElement> inventory)
    {
        var root = new XElement("ROOT", ToXml(inventory.Key, inventory.Value));
        return root.ToString();
    }

    private static XElement ToXml(string name, JsonElement element)
    {
        var xmlName = XmlConvertName(name);
        switch (element.ValueKind)
        {
            case JsonValueKind.Object:
                return new XElement(xmlName, element.EnumerateObject().Select(p => ToXml(p.Name, p.Value)));
            case JsonValueKind.Array:
                return new XElement(xmlName, element.EnumerateArray().Select(item => ToXml("item", item)));
            case JsonValueKind.String:
                return new XElement(xmlName, element.GetString());
            case JsonValueKind.Null:
                return new XElement(xmlName);
            default:
                return new XElement(xmlName, element.GetRawText());
        }
    }

    private static string XmlConvertName(string name) => System.Xml.XmlConvert.EncodeName(string.IsNullOrEmpty(name) ? "_" : name);
}
