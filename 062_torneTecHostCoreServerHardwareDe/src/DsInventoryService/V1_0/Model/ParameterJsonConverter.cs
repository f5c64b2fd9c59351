/*
 * Converts Parameter to and from JSON. Read collects "value", "modifiable", "relevance", "type"
 * and "unit" from the top level of one object into Options, then checks them: "value" is required,
 * and every optional member that is set must be non-null. Only after that does it call the
 * Parameter constructor. Write always emits "value" and emits each optional member only when its
 * Option is set. "relevance" is written as its enum number and "type" as its name through the
 * helper methods on Parameter.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Client;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Model
{
#pragma warning disable CS1591
    public class ParameterJsonConverter : JsonConverter<Parameter>
    {
        public override Parameter Read(ref Utf8JsonReader utf8JsonReader, Type typeToConvert, JsonSerializerOptions jsonSerializerOptions)
        {
            // Depth of the opening brace. Direct properties are one level deeper, and the closing
            // brace returns to this depth.
            int currentDepth = utf8JsonReader.CurrentDepth;

            // Only an object or array start is accepted. An array start gives no matching
            // properties, so it later fails the required "value" check.
            if (utf8JsonReader.TokenType != JsonTokenType.StartObject && utf8JsonReader.TokenType != JsonTokenType.StartArray)
            {
                throw new JsonException();
            }

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            // Each Option starts unset; only a property actually read from the JSON marks it set,
            // which is how absent and present values are told apart.
            Option<ParameterValue> valueVarParameterValue = default;
            Option<bool?> modifiable = default;
            Option<Parameter.RelevanceEnum?> relevance = default;
            Option<Parameter.TypeEnum?> type = default;
            Option<string?> unit = default;

            while (utf8JsonReader.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReader.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReader.CurrentDepth)
                {
                    break;
                }

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReader.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReader.CurrentDepth)
                {
                    break;
                }

                // Only property names directly inside this object are handled. Nested ones inside
                // "value" or unknown members are skipped by depth.
                if (utf8JsonReader.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReader.CurrentDepth - 1)
                {
                    string? propertyName = utf8JsonReader.GetString();
                    // Moves the reader from the property name onto its value token before the
                    // switch inspects it.
                    utf8JsonReader.Read();

                    switch (propertyName)
                    {
                        case "value":
                            // A JSON null for "value" leaves it unset, so it fails the required
                            // check below just as a missing property does.
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            valueVarParameterValue = new Option<ParameterValue>(JsonSerializer.Deserialize<ParameterValue>(ref utf8JsonReader, jsonSerializerOptions)!);
                            break;
                        case "modifiable":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            // GetBoolean accepts only true or false tokens; any other token type
                            // throws.
                            modifiable = new Option<bool?>(utf8JsonReader.GetBoolean());
                            break;
                        case "relevance":
                            if (utf8JsonReader.TokenType == JsonTokenType.Null)
                                break;
                            // The integer is cast straight to the enum without a range check; for
                            // example 3 becomes NUMBER_3.
                            relevance = new Option<Parameter.RelevanceEnum?>((Parameter.RelevanceEnum)utf8JsonReader.GetInt32());
                            break;
                        case "type":
                            // "type" is a string name, for example "Int32", which maps to
                            // TypeEnum.Int32 with value 3. A JSON null gives null here and leaves
                            // the Option unset.
                            string? typeRawValue = utf8JsonReader.GetString();
                            if (typeRawValue == null)
                                continue;
                            // An unknown name such as "Int128" makes the lookup return null, so
                            // the Option is set but empty and the type check below throws.
                            type = new Option<Parameter.TypeEnum?>(Parameter.TypeEnumFromStringOrDefault(typeRawValue));
                            break;
                        case "unit":
                            // There is no null guard here, so a JSON null sets the Option to null
                            // and is rejected by the unit check below.
                            unit = new Option<string?>(utf8JsonReader.GetString());
                            break;
                        // Unknown properties are ignored. The loop then reads through their value
                        // tokens, and any nested property names fail the depth test.
                        default:
                            break;
                    }
                }
            }

            // Missing and JSON-null "value" both end here with ArgumentException.
            if (!valueVarParameterValue.IsSet)
                throw new ArgumentException("Property is required for class Parameter.", "value");

            if (valueVarParameterValue.IsSet && valueVarParameterValue.Value == null)
                throw new ArgumentNullException("value", "Property is not nullable for class Parameter.");

            // For nullable value types the Option can be set while holding no value; that state is
            // rejected for each optional member.
            if (modifiable.IsSet)
            {
                if (!modifiable.Value.HasValue)
                    throw new ArgumentNullException(nameof(modifiable), "Property is not nullable for class Parameter.");
            }

            if (relevance.IsSet)
            {
                if (!relevance.Value.HasValue)
                    throw new ArgumentNullException(nameof(relevance), "Property is not nullable for class Parameter.");
            }

            if (type.IsSet)
            {
                if (!type.Value.HasValue)
                    throw new ArgumentNullException(nameof(type), "Property is not nullable for class Parameter.");
            }

            if (unit.IsSet && unit.Value == null)
                throw new ArgumentNullException(nameof(unit), "Property is not nullable for class Parameter.");

            // The null-forgiving operator is backed by the checks above, which guarantee a set,
            // non-null value.
            return new Parameter(valueVarParameterValue.Value!, modifiable, relevance, type, unit);
        }

        /// <inheritdoc />
        public override void Write(Utf8JsonWriter writer, Parameter varParameter, JsonSerializerOptions jsonSerializerOptions)
        {
            writer.WriteStartObject();

            WriteProperties(writer, varParameter, jsonSerializerOptions);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Writes the JSON properties.
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="varParameter"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <exception cref="ArgumentNullException"></exception>
        public void WriteProperties(Utf8JsonWriter writer, Parameter varParameter, JsonSerializerOptions jsonSerializerOptions)
        {
            // "value" is required in output too; a null Value throws before anything is written.
            if (varParameter.Value == null)
                throw new ArgumentNullException(nameof(varParameter.Value), "Property is required for class Parameter.");

            if (varParameter.UnitOption.IsSet && varParameter.Unit == null)
                throw new ArgumentNullException(nameof(varParameter.Unit), "Property is required for class Parameter.");

            // "value" is always written first. The optional members follow only when their Options
            // are set, so unset ones are absent rather than null.
            writer.WritePropertyName("value");
            JsonSerializer.Serialize(writer, varParameter.Value, jsonSerializerOptions);
            if (varParameter.ModifiableOption.IsSet)
                writer.WriteBoolean("modifiable", varParameter.ModifiableOption.Value!.Value);

            if (varParameter.RelevanceOption.IsSet)
                writer.WriteNumber("relevance", Parameter.RelevanceEnumToJsonValue(varParameter.RelevanceOption.Value!.Value));

            if (varParameter.TypeOption.IsSet)
            {
                // Type is written as its name, for example TypeEnum.Float64 (10) becomes
                // "Float64", not 10, so Read can map it back through TypeEnumFromStringOrDefault.
                var typeRawValue = Parameter.TypeEnumToJsonValue(varParameter.TypeOption.Value!.Value);
                writer.WriteString("type", typeRawValue);
            }
            if (varParameter.UnitOption.IsSet)
                writer.WriteString("unit", varParameter.Unit!);
        }
    }
}
