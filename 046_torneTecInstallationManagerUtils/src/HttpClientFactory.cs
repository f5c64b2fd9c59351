using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using torneTec.SessionManager;


namespace torneTec.InstallationManager.Utils
{
  /// <summary>
  /// The <see cref="HttpClientFactory"/> is used for retrieving the <see cref="HttpClient"/>-instance to be used for HTTP requests.
  /// Note that the return value can be 'null' in case of unexpected errors.
  /// </summary>
  public static class HttpClientFactory
  {
    #region Constant members

    private const string NoProxy = "no_proxy";
    private const string SystemProxy = "system_proxy";

    #endregion


    /// <summary>
    /// Removes embedded credentials from an URI for safe log output.
    /// </summary>
    /// <param name="uri">The URI to sanitize.</param>
    /// <returns>The URI as string without UserInfo (credentials).</returns>
    private static string GetUrlWithoutCredentials(Uri uri)
    {
      return uri.GetComponents(UriComponents.HttpRequestUrl, UriFormat.UriEscaped);
    }

    /// <summary>
    /// Sanitizes an exception message by removing credentials from a URL, if present.
    /// </summary>
    /// <param name="message">The original exception message.</param>
    /// <param name="wasSanitized">A value indicating whether the message was modified.</param>
    /// <returns>The sanitized exception message.</returns>
    private static string SanitizeMessage(string message, out bool wasSanitized)
    {
      wasSanitized = false;

      if (string.IsNullOrEmpty(message))
      {
        return message;
      }

      var result = Regex.Replace(
        message,
        @"(https?:\/\/)([^:@]+:[^@]+)(@)",
        "$1***:***$3",
        RegexOptions.IgnoreCase);
      // An ordinal comparison tells the caller whether anything was replaced, so unchanged
      // exceptions can be returned as they are.
      wasSanitized = !string.Equals(message, result, StringComparison.Ordinal);

      return result;
    }

    /// <summary>
    /// Creates an <see cref="HttpClientHandler"/> instance using the specified proxy configuration.
    /// <para>When the <paramref name="proxyUrl"/> indicates the <c>SYSTEM_PROXY</c> configuration, the
    /// Windows system proxy is used and the proxy it resolves for <paramref name="requestUri"/> is logged.
    /// Otherwise the handler uses an explicit proxy or no proxy.</para>
    /// </summary>
    /// <param name="proxyUrl">The proxy configuration, the <c>SYSTEM_PROXY</c> sentinel, or <see langword="null"/>.</param>
    /// <param name="requestUri">The URI used to resolve the system proxy for logging.</param>
    /// <returns>The configured handler.</returns>
    private static HttpClientHandler CreateHandler(string proxyUrl, Uri requestUri)
    {
      SessionManagerLogging.WriteInfoLogEntry(typeof(HttpClientFactory), "Start.", nameof(CreateHandler));
      var handler = new HttpClientHandler();

      if (proxyUrl == SystemProxy)
      {
        // Use the Windows system proxy (may be configured via PAC/WPAD in the user profile).
        try
        {
          var systemProxy = WebRequest.GetSystemWebProxy();
          systemProxy.Credentials = CredentialCache.DefaultCredentials;
          handler.Proxy = systemProxy;
          handler.UseProxy = true;
          handler.DefaultProxyCredentials = CredentialCache.DefaultCredentials;
          SessionManagerLogging.WriteInfoLogEntry(typeof(HttpClientFactory),
            "Using Windows system proxy configuration (may include PAC file). Default credentials will be used.", nameof(CreateHandler));

          // Resolving here only feeds the log. A failure is logged and the handler is still
          // returned with the system proxy set.
          try
          {
            var resolved = systemProxy.GetProxy(requestUri);
            // When the destination bypasses the proxy, GetProxy returns the request URI itself.
            // That case is treated as a direct connection.
            if (resolved != null && resolved != requestUri)
            {
              SessionManagerLogging.WriteInfoLogEntry(typeof(HttpClientFactory),
                $"System proxy resolved for '{requestUri.Host}': '{GetUrlWithoutCredentials(resolved)}'", nameof(CreateHandler));
            }
            else
            {
              SessionManagerLogging.WriteInfoLogEntry(typeof(HttpClientFactory),
                $"System proxy indicates DIRECT connection for '{requestUri.Host}' (no proxy).", nameof(CreateHandler));
            }
          }
          catch (Exception resolveEx)
          {
            SessionManagerLogging.WriteExceptionLogEntry(typeof(HttpClientFactory), false,
              "Could not determine proxy for URI from system proxy.", resolveEx, nameof(CreateHandler));
          }
        }
        catch (Exception exception)
        {
          SessionManagerLogging.WriteExceptionLogEntry(typeof(HttpClientFactory), false,
            "Failed to configure Windows system proxy. Falling back to no proxy.", exception, nameof(CreateHandler));
          // The proxy may already be assigned when the exception occurs. Turning UseProxy off
          // makes sure it is ignored.
          handler.UseProxy = false;
        }
        SessionManagerLogging.WriteInfoLogEntry(typeof(HttpClientFactory), "End.", nameof(CreateHandler));
        return handler;
      }

      if (string.IsNullOrEmpty(proxyUrl) || proxyUrl == NoProxy)
      {
        handler.UseProxy = false;
        SessionManagerLogging.WriteInfoLogEntry(typeof(HttpClientFactory), "No proxy will be used.", nameof(CreateHandler));
        SessionManagerLogging.WriteInfoLogEntry(typeof(HttpClientFactory), "End.", nameof(CreateHandler));
        return handler;
      }

      // Explicit proxy configuration (e.g. HTTP_PROXY, HTTPS_PROXY, or user-entered Proxy URL)
      if (!proxyUrl.Contains("://"))
      {
        proxyUrl = "http://" + proxyUrl; // Defaults to HTTP scheme if missing
      }

      // A malformed value throws here. GetHttpClient catches it and returns null.
      var proxyUri = new Uri(proxyUrl);
      var webProxy = new WebProxy(proxyUri);
      var loggableUrl = GetUrlWithoutCredentials(proxyUri);
      SessionManagerLogging.WriteInfoLogEntry(typeof(HttpClientFactory), $"This explicit proxy will be used: '{loggableUrl}'. (Credentials are omitted in logging.)", nameof(CreateHandler));
      if (!string.IsNullOrEmpty(proxyUri.UserInfo))
      {
        // Extract user:password from URI and place into NetworkCredential securely
        var credsArray = proxyUri.UserInfo.Split(':');
        if (credsArray.Length > 0)
        {
          var username = Uri.UnescapeDataString(credsArray[0]);
          // A user name without a password gives an empty password, not null.
          var password = credsArray.Length > 1 ? Uri.UnescapeDataString(credsArray[1]) : string.Empty;
          webProxy.Credentials = new NetworkCredential(username, password);
        }
      }

      handler.Proxy = webProxy;
      handler.UseProxy = true;
      // Only whether credentials exist is logged, never their values.
      SessionManagerLogging.WriteInfoLogEntry(typeof(HttpClientFactory), $"The explicit proxy will be used with credentials: '{webProxy.Credentials != null}'.", nameof(CreateHandler));
      SessionManagerLogging.WriteInfoLogEntry(typeof(HttpClientFactory), "End.", nameof(CreateHandler));
      return handler;
    }

    /// <summary>
    /// Resolves an appropriate proxy server string for the specified request URI by examining environment
    /// variables, platform defaults, and NO_PROXY settings.
    /// </summary>
    /// <param name="requestUri">The URI for which to resolve the proxy server. Cannot be null.</param>
    /// <returns>A string containing the resolved proxy server URL, the <c>SYSTEM_PROXY</c> sentinel, or the <c>NO_PROXY</c> sentinel if no proxy should be used for the specified URI.</returns>
    private static string GetProxyUrl(Uri requestUri)
    {
      SessionManagerLogging.WriteInfoLogEntry(typeof(HttpClientFactory), $"Start. Determining proxy for URI: '{GetUrlWithoutCredentials(requestUri)}'", nameof(GetProxyUrl));
      string proxyUrl = null;
      var foundEnv = false;
      var useNoProxy = false;

      // (a) Check NO_PROXY (case-insensitive)
      var noProxyEnv = GetEnv("NO_PROXY");
      SessionManagerLogging.WriteInfoLogEntry(typeof(HttpClientFactory), $"NO_PROXY environment variable: '{noProxyEnv}'.", nameof(GetProxyUrl));
      if (!string.IsNullOrEmpty(noProxyEnv))
      {
        // Setting NO_PROXY alone counts as finding an environment configuration. If the host does
        // not match and no scheme proxy is set, the result is no proxy, not the Windows system
        // proxy.
        foundEnv = true;

        // Entries may be separated by commas or spaces and are compared in lower case. For
        // example, "localhost, .corp.local" gives "localhost" and ".corp.local".
        var patterns = noProxyEnv.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries)
                                 .Select(x => x.Trim().ToLowerInvariant());
        var host = requestUri.Host.ToLowerInvariant();

        // A match wins over HTTPS_PROXY and HTTP_PROXY, because step (b) is skipped.
        if (patterns.Any(pattern => HostMatchesNoProxy(host, pattern)))
        {
          SessionManagerLogging.WriteInfoLogEntry(typeof(HttpClientFactory), $"Host '{host}' matches NO_PROXY pattern(s). No proxy will be used.", nameof(GetProxyUrl));
          proxyUrl = NoProxy;
          useNoProxy = true;
        }
      }

      // (b) Check HTTPS_PROXY/HTTP_PROXY based on request scheme
      if (!useNoProxy)
      {
        // Only http and https have a proxy variable. Other schemes find none here.
        if (requestUri.Scheme == Uri.UriSchemeHttps)
        {
          var httpsProxy = GetEnv("HTTPS_PROXY");
          if (!string.IsNullOrEmpty(httpsProxy))
          {
            foundEnv = true;
            proxyUrl = httpsProxy;
          }
        }
        else if (requestUri.Scheme == Uri.UriSchemeHttp)
        {
          var httpProxy = GetEnv("HTTP_PROXY");
          if (!string.IsNullOrEmpty(httpProxy))
          {
            foundEnv = true;
            proxyUrl = httpProxy;
          }
        }
      }

      // (c) Fallback
      if (!foundEnv)
      {
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
        {
          // On Windows, use the system proxy (supports PAC/WPAD auto-discovery)
          SessionManagerLogging.WriteInfoLogEntry(typeof(HttpClientFactory), "No proxy environment variables found. Falling back to Windows system proxy configuration (may include PAC file).", nameof(GetProxyUrl));
          proxyUrl = SystemProxy;
        }
        else
        {
          // On Linux, fall back to no proxy
          SessionManagerLogging.WriteInfoLogEntry(typeof(HttpClientFactory), "No proxy environment variables found. On Linux, no system proxy fallback is available. No proxy will be used.", nameof(GetProxyUrl));
          proxyUrl = NoProxy;
        }
      }
      else if (string.IsNullOrEmpty(proxyUrl))
      {
        // Environment variables are found but are empty
        SessionManagerLogging.WriteInfoLogEntry(typeof(HttpClientFactory), "Environment variables are set, but no proxy applies for this URI.", nameof(GetProxyUrl));
        proxyUrl = NoProxy;
      }

      // Log end
      if (proxyUrl == NoProxy)
      {
        SessionManagerLogging.WriteInfoLogEntry(typeof(HttpClientFactory), $"End. Returning '{proxyUrl}'.", nameof(GetProxyUrl));
      }
      else if (proxyUrl == SystemProxy)
      {
        // Do not parse through Uri: the sentinel is not a valid URI authority and would crash with UriFormatException.
        SessionManagerLogging.WriteInfoLogEntry(typeof(HttpClientFactory), $"End. Returning '{proxyUrl}'.", nameof(GetProxyUrl));
      }
      else
      {
        var proxyUri = new Uri(proxyUrl.Contains("://") ? proxyUrl : "http://" + proxyUrl);
        SessionManagerLogging.WriteInfoLogEntry(typeof(HttpClientFactory), $"End. Returning '{GetUrlWithoutCredentials(proxyUri)}' (Credentials are omitted in logging.).", nameof(GetProxyUrl));
      }
      return proxyUrl;
    }

    private static string GetEnv(string name)
    {
      // The upper-case name is checked first, and the lower-case name is only consulted when the
      // first is unset.
      return Environment.GetEnvironmentVariable(name) ?? Environment.GetEnvironmentVariable(name.ToLowerInvariant());
    }

    private static bool HostMatchesNoProxy(string host, string pattern)
    {
      if (string.IsNullOrEmpty(pattern))
      {
        return false;
      }

      // Wildcard match
      if (pattern == "*")
      {
        return true;
      }

      // Exact match
      if (host == pattern)
      {
        return true;
      }

      // Domain wildcard e.g. ".example.com"
      if (pattern.StartsWith("."))
      {
        // ".example.com" matches "a.example.com" and also "example.com" itself.
        if (host.EndsWith(pattern) || host == pattern.Substring(1))
        {
          return true;
        }
      }
      if (pattern.EndsWith(".") && host.StartsWith(pattern, StringComparison.OrdinalIgnoreCase))
      {
        return true;
      }

      // IP match
      if (IPAddress.TryParse(pattern, out var patternIp) && IPAddress.TryParse(host, out var hostIp))
      {
        return patternIp.Equals(hostIp);
      }

      return false;
    }


    // -------------------------
    // Main API
    // -------------------------
    /// <summary>
    /// Sanitizes an exception chain by replacing exception messages that contain credentials embedded in
    /// a URL, so that callers can safely log the exception without leaking credentials.
    /// </summary>
    /// <param name="exception">The exception whose message and inner exceptions are to be sanitized.</param>
    /// <returns>A sanitized copy of the exception when the message contains credentials; otherwise the
    /// original exception. Returns <see langword="null"/> when the input is <see langword="null"/>.</returns>
    internal static Exception SanitizeException(Exception exception)
    {
      if (exception == null)
      {
        return null;
      }

      var sanitizedMessage = SanitizeMessage(exception.Message, out var messageWasSanitized);

      Exception sanitizedInner = null;
      var innerWasSanitized = false;
      if (exception.InnerException != null)
      {
        sanitizedInner = SanitizeException(exception.InnerException);
        // This relies on the recursion returning the same instance when nothing changed, so a
        // reference comparison is enough to detect a rewrite anywhere deeper in the chain.
        innerWasSanitized = !ReferenceEquals(exception.InnerException, sanitizedInner);
      }

      if (!messageWasSanitized && !innerWasSanitized)
      {
        return exception;
      }

      // Prefer the exception's own constructor with inner exception, so the exception type is preserved
      try
      {
        // A (string, Exception) constructor keeps the exception type for callers that catch by
        // type. The new object does not carry the original stack trace or any extra properties.
        var constructor = exception.GetType().GetConstructor(new[] { typeof(string), typeof(Exception) });
        if (constructor != null)
        {
          return (Exception)constructor.Invoke(new object[] { sanitizedMessage, sanitizedInner });
        }
      }
      catch
      {
        // Fall through to generic Exception
      }

      // This is used when the type has no such constructor or the constructor throws. The type is
      // lost, but the message and chain are kept.
      return new Exception(sanitizedMessage, sanitizedInner);
    }

    #region Private member

    private static readonly ConcurrentDictionary<string, HttpClient> ClientCache = new ConcurrentDictionary<string, HttpClient>();

    #endregion

    /// <summary>
    /// Retrieves a cached or newly created <see cref="HttpClient"/> configured with proxy settings for the specified URL.
    /// </summary>
    /// <remarks>HttpClient instances are cached and reused for identical combinations of resolved proxy URL and
    /// endpoint identity (host for the system proxy, plus timeout). When the resolved proxy configuration
    /// is <c>SYSTEM_PROXY</c>, the returned client is bound to the host name of
    /// <paramref name="requestUrl"/>.
    /// <para>This method uses HTTP client factory services to determine proxy configuration.</para></remarks>
    /// <param name="requestUrl">The URL for which to create or retrieve the <see cref="HttpClient"/> instance. The proxy configuration is protocol dependent,
    /// so the scheme and host therein influence both proxy discovery and caching.</param>
    /// <param name="timeout">The maximum amount of time, in milliseconds, to wait for a response before the request times out.
    /// If this parameter is zero or negative, the default timeout of 100000 milliseconds is used. The default value is 100000 milliseconds.</param>
    /// <returns>An <see cref="HttpClient"/> instance configured with the appropriate proxy and cache settings for the specified URL.</returns>
    internal static HttpClient GetHttpClient(string requestUrl, int timeout = 100000)
    {
      // The string is parsed outside the try block, so an invalid requestUrl throws instead of
      // returning null.
      return GetHttpClient(new Uri(requestUrl), timeout);
    }

    /// <summary>
    /// Retrieves a cached or newly created <see cref="HttpClient"/> configured with proxy settings for the specified URL.
    /// </summary>
    /// <remarks>HttpClient instances are cached and reused for identical combinations of resolved proxy URL and
    /// endpoint identity (host for the system proxy, plus timeout). When the resolved proxy configuration
    /// is <c>SYSTEM_PROXY</c>, the returned client is bound to the host name of
    /// <paramref name="requestUri"/>.
    /// <para>This method uses HTTP client factory services to determine proxy configuration.</para></remarks>
    /// <param name="requestUri">The URI for which to create or retrieve the <see cref="HttpClient"/> instance. The proxy configuration is protocol dependent,
    /// so the scheme and host therein influence both proxy discovery and caching.</param>
    /// <param name="timeout">The maximum amount of time, in milliseconds, to wait for a response before the request times out.
    /// If this parameter is zero or negative, the default timeout of 100000 milliseconds is used. The default value is 100000 milliseconds.</param>
    /// <returns>An <see cref="HttpClient"/> instance configured with the appropriate proxy and cache settings for the specified URL.</returns>
    internal static HttpClient GetHttpClient(Uri requestUri, int timeout = 100000)
    {
      HttpClient httpClient = null;

      try
      {
        SessionManagerLogging.WriteInfoLogEntry(typeof(HttpClientFactory), $"Start. Request URI: '{GetUrlWithoutCredentials(requestUri)}', Timeout: {timeout} ms.", nameof(GetHttpClient));

        var proxyUrl = GetProxyUrl(requestUri);
        // For the system proxy the host is part of the cache key, so clients are not shared across hosts.
        var cacheKey = proxyUrl == SystemProxy
          ? $"{SystemProxy}_{requestUri.Host}_{timeout}"
          : $"{proxyUrl}_{timeout}";
        // The lookup and the later TryAdd are two separate steps. Two callers racing on the same
        // key can each build a client. Only the first is stored, and the other is still returned
        // to its own caller.
        if (!ClientCache.TryGetValue(cacheKey, out httpClient))
        {
          SessionManagerLogging.WriteInfoLogEntry(typeof(HttpClientFactory), $"Creating new HttpClient for Uri '{GetUrlWithoutCredentials(requestUri)}' and timeout '{timeout}'.", nameof(GetHttpClient));
          httpClient = new HttpClient(CreateHandler(proxyUrl, requestUri), disposeHandler: true);

          // A timeout of zero or less leaves HttpClient's own default of 100 seconds. The raw
          // value still goes into the key, so 0 and -1 get separate cache entries.
          if (timeout > 0)
          {
            httpClient.Timeout = TimeSpan.FromMilliseconds(timeout);
          }

          // The bool result is ignored. A client that loses the race is handed out but never
          // cached.
          ClientCache.TryAdd(cacheKey, httpClient);
        }
        else
        {
          SessionManagerLogging.WriteInfoLogEntry(typeof(HttpClientFactory), "Returning existing HttpClient from cache.", nameof(GetHttpClient));
        }

        SessionManagerLogging.WriteInfoLogEntry(typeof(HttpClientFactory), "End.", nameof(GetHttpClient));
      }
      catch (Exception exception)
      {
        // Every failure, including proxy URLs that cannot be parsed, ends here and the method
        // returns null. Callers must check for it.
        SessionManagerLogging.WriteExceptionLogEntry(typeof(HttpClientFactory), true, exception, nameof(GetHttpClient));
      }

      return httpClient;
    }

  }
}
