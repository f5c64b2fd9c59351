#nullable enable
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model;

/// <summary>
/// Converts OperationCmdId values to and from their json representation
/// </summary>
public static class OperationCmdIdValueConverter
{
    /// <summary>
    /// Converts a string into a <see cref="OperationCmdId"/>
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    /// <exception cref="NotImplementedException"></exception>
    public static OperationCmdId FromString(string value)
    {
        // Matching is exact and case-sensitive, so "Load" or " load" does not match and falls
        // through to the exception.
        if (value.Equals("load"))
            return OperationCmdId.Load;

        if (value.Equals("init"))
            return OperationCmdId.Init;

        if (value.Equals("apply"))
            return OperationCmdId.Apply;

        if (value.Equals("start"))
            return OperationCmdId.Start;

        if (value.Equals("stop"))
            return OperationCmdId.Stop;

        if (value.Equals("pause"))
            return OperationCmdId.Pause;

        if (value.Equals("step"))
            return OperationCmdId.Step;

        if (value.Equals("terminate"))
            return OperationCmdId.Terminate;

        if (value.Equals("unload"))
            return OperationCmdId.Unload;

        // "loadFlash" keeps its camel case on the wire; the check is ordinal, so it differs from
        // "load" despite the common prefix.
        if (value.Equals("loadFlash"))
            return OperationCmdId.LoadFlash;

        // NotImplementedException rather than a JSON error marks an unknown string; callers that
        // want null instead use FromStringOrDefault.
        throw new NotImplementedException("Could not convert value to type OperationCmdId: '" + value + "'");
    }
    /// <summary>
    /// Converts a string into a nullable <see cref="OperationCmdId"/>
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static OperationCmdId? FromStringOrDefault(string value)
    {
        if (value.Equals("load"))
            return OperationCmdId.Load;

        if (value.Equals("init"))
            return OperationCmdId.Init;

        if (value.Equals("apply"))
            return OperationCmdId.Apply;

        if (value.Equals("start"))
            return OperationCmdId.Start;

        if (value.Equals("stop"))
            return OperationCmdId.Stop;

        if (value.Equals("pause"))
            return OperationCmdId.Pause;

        if (value.Equals("step"))
            return OperationCmdId.Step;

        if (value.Equals("terminate"))
            return OperationCmdId.Terminate;

        if (value.Equals("unload"))
            return OperationCmdId.Unload;

        if (value.Equals("loadFlash"))
            return OperationCmdId.LoadFlash;

        // default for a nullable enum is null, not the first member, so an unknown string gives
        // null here and never silently maps to Load.
        return default;
    }

    /// <summary>
    /// Converts the <see cref="OperationCmdId"/> to the json value
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static string ToJsonValue(OperationCmdId value)
    {
        // This list and the two parsers must stay in step: an enum member added without a string
        // here throws on write, and one missing from the parsers fails on read.
        if (value == OperationCmdId.Load)
            return "load";
        if (value == OperationCmdId.Init)
            return "init";
        if (value == OperationCmdId.Apply)
            return "apply";
        if (value == OperationCmdId.Start)
            return "start";
        if (value == OperationCmdId.Stop)
            return "stop";
        if (value == OperationCmdId.Pause)
            return "pause";
        if (value == OperationCmdId.Step)
            return "step";
        if (value == OperationCmdId.Terminate)
            return "terminate";
        if (value == OperationCmdId.Unload)
            return "unload";
        if (value == OperationCmdId.LoadFlash)
            return "loadFlash";

        throw new NotImplementedException($"Value could not be handled: '{value}'");
    }
}

/// <summary>
/// A Json converter for type OperationCmdId
/// </summary>
public class OperationCmdIdJsonConverter : JsonConverter<OperationCmdId>
{
    /// <summary>
    /// Returns a OperationCmdId from the Json object
    /// </summary>
    /// <param name="reader"></param>
    /// <param name="typeToConvert"></param>
    /// <param name="options"></param>
    /// <returns></returns>
    public override OperationCmdId Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        // GetString returns null for a JSON null token and throws for non-string tokens, so a
        // number or bool fails before any mapping is tried.
        string? rawValue = reader.GetString();

        OperationCmdId? result = rawValue == null
            ? null
            : OperationCmdIdValueConverter.FromStringOrDefault(rawValue);

        // Both a JSON null and an unknown string end here, so this non-nullable converter rejects
        // either one with a JsonException.
        if (result != null)
            return result.Value;

        throw new JsonException();
    }

    /// <summary>
    /// Writes the OperationCmdId to the json writer
    /// </summary>
    /// <param name="writer"></param>
    /// <param name="operationCmdId"></param>
    /// <param name="options"></param>
    public override void Write(Utf8JsonWriter writer, OperationCmdId operationCmdId, JsonSerializerOptions options)
    {
        writer.WriteStringValue(OperationCmdIdValueConverter.ToJsonValue(operationCmdId));
    }
}

/// <summary>
/// A Json converter for type OperationCmdId?
/// </summary>
public class OperationCmdIdNullableJsonConverter : JsonConverter<OperationCmdId?>
{
    /// <summary>
    /// Returns a OperationCmdId? from the Json object
    /// </summary>
    /// <param name="reader"></param>
    /// <param name="typeToConvert"></param>
    /// <param name="options"></param>
    /// <returns></returns>
    public override OperationCmdId? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        // A JSON null still throws below, so this nullable converter does not turn JSON null into
        // a null result the way the type suggests.
        string? rawValue = reader.GetString();

        OperationCmdId? result = rawValue == null
            ? null
            : OperationCmdIdValueConverter.FromStringOrDefault(rawValue);

        if (result != null)
            return result.Value;

        throw new JsonException();
    }

    /// <summary>
    /// Writes the OperationCmdId? to the json writer
    /// </summary>
    /// <param name="writer"></param>
    /// <param name="operationCmdId"></param>
    /// <param name="options"></param>
    public override void Write(Utf8JsonWriter writer, OperationCmdId? operationCmdId, JsonSerializerOptions options)
    {
        // A missing value is written as the string "null", not a JSON null, and Read above rejects
        // that string, so a null written by this converter cannot be read back by it.
        writer.WriteStringValue(operationCmdId.HasValue ? OperationCmdIdValueConverter.ToJsonValue(operationCmdId.Value) : "null");
    }
}
