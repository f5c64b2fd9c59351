/*
 * Reads a parameter value that may be an int, a bool, a decimal or a string and wraps it in a
 * ParameterValue. Scalars are read straight from the current token. For an object or array, each
 * candidate type is tried on its own reader copy whenever a direct property name appears. If
 * several candidates are filled, the first of int, bool, decimal and string wins; if none is
 * filled, a JsonException is thrown.
 */
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Client;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Model;
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Converters
{
    /// <summary>
    /// The value of the parameter at the current license level
    /// </summary>
    public class ParameterValueJsonConverter : DsInventoryService.V1_0.Model.ParameterValueJsonConverter
    {
        /// <summary>
        /// The method called by the <see cref="JsonSerializer"/> to read the json string and convert the attribute
        /// </summary>
        /// <param name="utf8JsonReader"></param>
        /// <param name="typeToConvert"></param>
        /// <param name="jsonSerializerOptions"></param>
        /// <returns>ParameterValue</returns>
        public override ParameterValue Read(
            ref Utf8JsonReader utf8JsonReader,
            Type typeToConvert,
            JsonSerializerOptions jsonSerializerOptions)
        {
            int currentDepth = utf8JsonReader.CurrentDepth;

            JsonTokenType startingTokenType = utf8JsonReader.TokenType;

            int? intValue = null;
        bool? boolValue = null;
        decimal? decimalValue = null;
        string? stringValue = null;

            // Probing uses copies of the struct reader, so this loop does not advance the caller's
            // reader.
            Utf8JsonReader utf8JsonReaderOneOf = utf8JsonReader;
            while (utf8JsonReaderOneOf.Read())
            {
                if (startingTokenType == JsonTokenType.StartObject && utf8JsonReaderOneOf.TokenType == JsonTokenType.EndObject && currentDepth == utf8JsonReaderOneOf.CurrentDepth)
                    break;

                if (startingTokenType == JsonTokenType.StartArray && utf8JsonReaderOneOf.TokenType == JsonTokenType.EndArray && currentDepth == utf8JsonReaderOneOf.CurrentDepth)
                    break;

                if (utf8JsonReaderOneOf.TokenType == JsonTokenType.PropertyName && currentDepth == utf8JsonReaderOneOf.CurrentDepth - 1)
                {
                    // Every attempt starts from the original reader's position on the opening
                    // token and writes only its own variable, so a later attempt does not clear an
                    // earlier result.
                    Utf8JsonReader utf8JsonReaderInt = utf8JsonReader;
                    ClientUtils.TryDeserialize(ref utf8JsonReaderInt, jsonSerializerOptions, out intValue);

                    Utf8JsonReader utf8JsonReaderBool = utf8JsonReader;
                    ClientUtils.TryDeserialize(ref utf8JsonReaderBool, jsonSerializerOptions, out boolValue);

                    Utf8JsonReader utf8JsonReaderDecimal = utf8JsonReader;
                    ClientUtils.TryDeserialize(ref utf8JsonReaderDecimal, jsonSerializerOptions, out decimalValue);

                    Utf8JsonReader utf8JsonReaderString = utf8JsonReader;
                    ClientUtils.TryDeserialize(ref utf8JsonReaderString, jsonSerializerOptions, out stringValue);
                }
            }

            
            // Bare scalars are read at any depth, so a scalar nested in a larger document is
            // picked up by this branch.
            if (startingTokenType is not JsonTokenType.StartObject and not JsonTokenType.StartArray) {
                if (utf8JsonReader.TokenType == JsonTokenType.String)
                    stringValue = utf8JsonReader.GetString();

                // Numbers prefer int: 42 becomes an int, while 42.5 and 3000000000 (which is out
                // of Int32 range) fail TryGetInt32 and become decimals. A quoted "42" stays a
                // string.
                if (utf8JsonReader.TokenType == JsonTokenType.Number)
                {
                    if (utf8JsonReader.TryGetInt32(out int _intValue))
                        intValue = _intValue;
                    else if(utf8JsonReader.TryGetDecimal(out decimal _decimalValue))
                        decimalValue = _decimalValue;
                    
                }
                
                if (utf8JsonReader.TokenType is JsonTokenType.True or JsonTokenType.False)
                    boolValue = utf8JsonReader.GetBoolean();
            }

            // The fixed order of these checks gives an int result precedence over bool, decimal
            // and string.
            if (intValue != null)
                return new ParameterValue(intValue.Value);

        if (boolValue != null)
                return new ParameterValue(boolValue.Value);

        if (decimalValue != null)
                return new ParameterValue(decimalValue.Value);

        if (stringValue != null)
                return new ParameterValue(stringValue);

            // Thrown when no candidate type matched, for example on null.
            throw new System.Text.Json.JsonException();
        }
    }
}
