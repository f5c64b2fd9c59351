using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Mime;
using System.Net.Http.Headers;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.ComponentModel.DataAnnotations;
using System.Net;


using URLParameter = System.Collections.Generic.KeyValuePair<string, string?>;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Client
{
    /// <summary>
    /// Gets a representation of an HTTP endpoint response.
    /// </summary>
    public interface IApiResponse
    {
        /// <summary>
        /// Determines whether the associated HTTP call was successful (2XX codes).
        /// </summary>
        bool IsSuccessStatusCode { get; }

        /// <summary>
        /// Gets the status code of the HTTP endpoint,
        /// </summary>
        System.Net.HttpStatusCode StatusCode { get; }

        /// <summary>
        /// Gets the original content of the HTTP endpoint response.
        /// </summary>
        string RawContent { get; }

        /// <summary>
        /// Gets the time that the HTTP endpoint was downloaded.
        /// </summary>
        DateTime DownloadedAt { get; }

        /// <summary>
        /// Gets the headers of the HTTP endpoint.
        /// </summary>
        System.Net.Http.Headers.HttpResponseHeaders Headers { get; }

        /// <summary>
        /// Gets the Path of the HTTP endpoint.
        /// </summary>
        string Path { get; }

        /// <summary>
        /// Gets the reason phrase of the HTTP endpoint.
        /// </summary>
        string ReasonPhrase { get; }

        /// <summary>
        /// Gets the time of the Request
        /// </summary>
        DateTime RequestedAt { get; }

        /// <summary>
        /// Gets the Request Uri of the HTTP endpoint.
        /// </summary>
        Uri RequestUri { get; }
    }

    /// <summary>
    /// Gets an IApiResponse that was Badrequest
    /// </summary>
    public interface IBadRequest<TType> : IApiResponse
    {
        /// <summary>
        /// Returns the value of the Badrequest response
        /// </summary>
        TType BadRequest();

        /// <summary>
        /// Attempts to get the value of the Badrequest response
        /// </summary>
        /// <param name="result">The result or default</param>
        /// <returns>True if the result was set</returns>
        bool TryBadRequest([NotNullWhen(true)] out TType result);
    }

    /// <summary>
    /// Gets an IApiResponse that was default
    /// </summary>
    public interface IDefault<TType> : IApiResponse
    {
        /// <summary>
        /// Returns the value of the Default response
        /// </summary>
        TType Default();

        /// <summary>
        /// Attempts to get the value of the Default response
        /// </summary>
        /// <param name="result">The result or default</param>
        /// <returns>True if the result was set</returns>
        bool TryDefault([NotNullWhen(true)] out TType result);
    }
    /// <summary>
    /// Gets an IApiResponse that was Internalservererror
    /// </summary>
    public interface IInternalServerError<TType> : IApiResponse
    {
        /// <summary>
        /// Returns the value of the Internalservererror response
        /// </summary>
        TType InternalServerError();

        /// <summary>
        /// Attempts to get the value of the Internalservererror response
        /// </summary>
        /// <param name="result">The result or default</param>
        /// <returns>True if the result was set</returns>
        bool TryInternalServerError([NotNullWhen(true)] out TType result);
    }
    /// <summary>
    /// Gets an IApiResponse that was Notfound
    /// </summary>
    public interface INotFound<TType> : IApiResponse
    {
        /// <summary>
        /// Returns the value of the Notfound response
        /// </summary>
        TType NotFound();

        /// <summary>
        /// Attempts to get the value of the Notfound response
        /// </summary>
        /// <param name="result">The result or default</param>
        /// <returns>True if the result was set</returns>
        bool TryNotFound([NotNullWhen(true)] out TType result);
    }
    /// <summary>
    /// Gets an IApiResponse that was ok
    /// </summary>
    public interface IOk<TType> : IApiResponse
    {
        /// <summary>
        /// Returns the value of the Ok response
        /// </summary>
        TType Ok();

        /// <summary>
        /// Attempts to get the value of the Ok response
        /// </summary>
        /// <param name="result">The result or default</param>
        /// <returns>True if the result was set</returns>
        bool TryOk([NotNullWhen(true)] out TType result);
    }
}
