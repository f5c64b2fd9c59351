/*
 * Defines the JSON error body the host returns, with code, message and optional details, and
 * factory methods that convert the error types of the generated client models into it.
 * FromGenericError is the only converter that carries details, mapping each item through
 * ErrorResponseDetails.FromGenericErrorDetails. The ErrorResponseError overloads copy just code
 * and message.
 */
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Model;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using DiscoveryModel = torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsDiscoveryService.V1_0.Model;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Helpers;

public class ErrorResponse
{
    internal const string ErrorResponseKey = "ErrorResponse";

    /// <summary>
    /// System.Text.Json binds constructor parameters to properties by name, ignoring case, so
    /// renaming a parameter away from its property breaks deserialization.
    /// </summary>
    [JsonConstructor]
    public ErrorResponse(string code, string message)
    {
        Code = code;
        Message = message;
    }

    [JsonPropertyName("code")]
    public string Code { get; set; }

    [JsonPropertyName("message")]
    public string Message { get; set; }

    [JsonPropertyName("details")]
    public List<ErrorResponseDetails>? Details { get; set; }

    internal static ErrorResponse FromGenericError(GenericError genericError)
    {
        var errorResponse = new ErrorResponse(genericError.Code, genericError.Message);
        // A null Details list on the source stays null here rather than becoming an empty list.
        if (genericError.Details != null)
        {
            errorResponse.Details = genericError.Details.Select(ErrorResponseDetails.FromGenericErrorDetails).ToList();
        }

        return errorResponse;
    }

    /// <summary>
    /// This overload binds to the unqualified ErrorResponseError from the imported model
    /// namespaces, while the next one takes the discovery service's type of the same name.
    /// </summary>
    internal static ErrorResponse FromErrorResponseError(ErrorResponseError errorResponseError) => new(errorResponseError.Code, errorResponseError.Message);

    internal static ErrorResponse FromErrorResponseError(DiscoveryModel.ErrorResponseError errorResponseError) => new(errorResponseError.Code, errorResponseError.Message);

    /// <summary>
    /// One entry of the details list. The constructor requires Code and Message, while the
    /// remaining five fields may be null.
    /// </summary>
    public class ErrorResponseDetails
    {
        [JsonConstructor]
        public ErrorResponseDetails(string code, string message, string? type, int? nodeId, float? timestamp, string? errorCode, string? source)
        {
            Code = code;
            Message = message;
            Type = type;
            NodeId = nodeId;
            Timestamp = timestamp;
            ErrorCode = errorCode;
            Source = source;
        }

        [JsonPropertyName("code")]
        public string Code { get; set; }

        [JsonPropertyName("message")]
        public string Message { get; set; }

        [JsonPropertyName("type")]
        public string? Type { get; set; }

        [JsonPropertyName("nodeId")]
        public int? NodeId { get; set; }

        [JsonPropertyName("timestamp")]
        public float? Timestamp { get; set; }

        [JsonPropertyName("errorCode")]
        public string? ErrorCode { get; set; }

        [JsonPropertyName("source")]
        public string? Source { get; set; }

        /// <summary>
        /// The Type enum is turned into a string by TypeEnumToJsonValue; all other fields are
        /// copied one to one.
        /// </summary>
        internal static ErrorResponseDetails FromGenericErrorDetails(GenericErrorDetailsInner genericErrorDetails) => new(genericErrorDetails.Code,
                                                                                                                         genericErrorDetails.Message,
                                                                                                                         GenericErrorDetailsInner.TypeEnumToJsonValue(genericErrorDetails.Type),
                                                                                                                         genericErrorDetails.NodeId,
                                                                                                                         genericErrorDetails.Timestamp,
                                                                                                                         genericErrorDetails.ErrorCode,
                                                                                                                         genericErrorDetails.Source);

        /// <summary>
        /// For example, message "Timeout", NodeId 3 and a null ErrorCode give "Timeout [NodeId: 3]
        /// [ErrorCode: ]". Code, Type, Timestamp and Source are left out.
        /// </summary>
        public override string ToString() => $"{Message} [NodeId: {NodeId}] [ErrorCode: {ErrorCode}]";
    }
}
