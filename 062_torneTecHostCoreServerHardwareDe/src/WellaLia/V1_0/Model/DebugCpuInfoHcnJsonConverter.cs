/*
 * Converts DebugCpuInfoHcn to and from JSON with System.Text.Json, where both count and load are
 * optional. Read walks the tokens of one object and picks out the two known properties at its top
 * level. It builds the model from Option values, so a property that is absent or null stays unset
 * instead of taking a default. Write emits the braces and calls WriteProperties, which writes only
 * the options that are set. WriteProperties is public, so the same properties can be written into
 * an object whose braces another writer owns.
 */
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json;
using System.Text.Json.Serialization;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model
{
    /// <summary>
    /// A Custom JsonConverter for the <see cref="DebugCpuInfoHcn" /> class.
    /// </summary>
    public class DebugCpuInfoHcnJsonConverter : JsonConverter<DebugCpuInfoHcn>
    {
        /// <summary>
        /// Custom JSON Reader for DebugCpuInfoHcn
        /// </summary>
        /// <exception cref="JsonException"></exception>
        /// <exception cref="ArgumentNullException"></exception>
        public override DebugCpuInfoHcn Read(ref Utf8JsonReader utf8JsonReader, System.Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // The depth of the opening token is the reference for both the loop's end test and the
            // top-level property test, so it must be taken before the first Read.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // Any other starting token, such as a bare number or null, is rejected before anything
            // is consumed.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
            {
                throw new JsonException();
            }

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            Option<int?> count = default;
            Option<List<float>> load = default;

            // Each pass advances one token. Values of unknown properties are not skipped
            // explicitly: their nested tokens pass through the loop and are ignored because they
            // sit deeper than the top level.
            while (utf8JsonReader.Read())
            {
                // Only the end token at the starting depth ends the read; the EndObject of a
                // nested value is deeper and is passed over.
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                {
                    break;
                }

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                {
                    break;
                }

                // A property belongs to this object only one level below the start token. For an
                // array start such as [{"count":1}], the name sits two levels down, so nothing is
                // picked up and both options stay unset.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string localVarJsonPropertyName = utf8JsonReader.GetString();
                    // Moves onto the value, so the cases below see the value token instead of the
                    // name.
                    utf8JsonReader.Read();

                    switch (localVarJsonPropertyName)
                    {
                        case "count":
                            // A JSON null leaves the option unset, so null and absence read the
                            // same. GetInt32 throws for a non-number or for a value outside the
                            // int range, such as 3000000000.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                count = new Option<int?>(utf8JsonReader.GetInt32());
                            break;
                        case "load":
                            // Deserialize consumes the whole array and leaves the reader on its
                            // closing bracket, which the next pass of the loop steps past. A
                            // repeated key overwrites the earlier value.
                            if (utf8JsonReader.TokenType != JsonTokenType.Null)
                                load = new Option<List<float>>(JsonSerializer.Deserialize<List<float>>(ref utf8JsonReader, jsonSerializerOptions));
                            break;
                        default:
                            break;
                    }
                }
            }

            if (count.IsSet && count.Value == null)
                throw new ArgumentNullException(nameof(count), "Property is not nullable for class DebugCpuInfoHcn.");

            if (load.IsSet && load.Value == null)
                throw new ArgumentNullException(nameof(load), "Property is not nullable for class DebugCpuInfoHcn.");

            // Neither property is required, so an empty object {} yields a model with both options
            // unset.
            return new DebugCpuInfoHcn(count, load);
        }

        /// <summary>
        /// Serializes a <see cref="DebugCpuInfoHcn" />
        /// </summary>
        public override void Write(Utf8JsonWriter writer, DebugCpuInfoHcn debugCpuInfoHcn, JsonSerializerOptions jsonSerializerOptions)
        {
            writer.WriteStartObject();

            // The properties are written between the braces here so that WriteProperties can also
            // be reused inside another object.
            WriteProperties(writer, debugCpuInfoHcn, jsonSerializerOptions);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Write only the object properties, without braces.
        /// </summary>
        /// <exception cref="ArgumentNullException"></exception>
        public void WriteProperties(Utf8JsonWriter writer, DebugCpuInfoHcn debugCpuInfoHcn, JsonSerializerOptions jsonSerializerOptions)
        {
            if (debugCpuInfoHcn.LoadOption.IsSet && debugCpuInfoHcn.Load == null)
                throw new ArgumentNullException(nameof(debugCpuInfoHcn.Load), "Property is required for class DebugCpuInfoHcn.");

            // Unset options are left out entirely instead of being written as null, matching how
            // Read treats absence.
            if (debugCpuInfoHcn.CountOption.IsSet)
                writer.WriteNumber("count", debugCpuInfoHcn.CountOption.Value!.Value);

            if (debugCpuInfoHcn.LoadOption.IsSet)
            {
                writer.WritePropertyName("load");
                JsonSerializer.Serialize(writer, debugCpuInfoHcn.Load, jsonSerializerOptions);
            }
        }
    }
}
