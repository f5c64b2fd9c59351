using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Client;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Model
{
    /// <summary>
    /// A device parameter: a required value plus optional modifiability, relevance level, data type
    /// and unit, each tracked as set or unset.
    /// </summary>
    public class Parameter : IValidatableObject
    {
        /// <summary>
        /// Defines Relevance
        /// </summary>
        public enum RelevanceEnum
        {
            /// <summary>
            /// Enum Number0 for value: 0
            /// </summary>
            NUMBER_0 = 0,

            /// <summary>
            /// Enum Number1 for value: 1
            /// </summary>
            NUMBER_1 = 1,

            /// <summary>
            /// Enum Number2 for value: 2
            /// </summary>
            NUMBER_2 = 2,

            /// <summary>
            /// Enum Number3 for value: 3
            /// </summary>
            NUMBER_3 = 3
        }
        /// <summary>
        /// To convert a string into a enum member
        /// </summary>
        /// <param name="value"></param>
        public static RelevanceEnum RelevanceEnumFromString(string value)
        {
            // Matches only the exact digit strings "0" to "3"; anything else, including
            // surrounding spaces, throws.
            if (value.Equals(0.ToString())) return RelevanceEnum.NUMBER_0;
            if (value.Equals(1.ToString())) return RelevanceEnum.NUMBER_1;
            if (value.Equals(2.ToString())) return RelevanceEnum.NUMBER_2;
            if (value.Equals(3.ToString())) return RelevanceEnum.NUMBER_3;
            // Throws NotImplementedException, not ArgumentException, for an unknown value; callers
            // catching the latter will miss it.
            throw new NotImplementedException("Could not convert value to type RelevanceEnum: '" + value + "'");
        }

        /// <summary>
        /// To try converting a string into a enum member
        /// </summary>
        /// <param name="value"></param>
        public static RelevanceEnum? RelevanceEnumFromStringOrDefault(string value)
        {
            // Same matching as RelevanceEnumFromString, but an unknown value gives null instead of
            // throwing.
            if (value.Equals(0.ToString())) return RelevanceEnum.NUMBER_0;
            if (value.Equals(1.ToString())) return RelevanceEnum.NUMBER_1;
            if (value.Equals(2.ToString())) return RelevanceEnum.NUMBER_2;
            if (value.Equals(3.ToString())) return RelevanceEnum.NUMBER_3;
            return null;
        }

        /// <summary>
        /// Returns the JSON value of the enum member.
        /// </summary>
        /// <param name="value">The enum value to convert</param>
        public static int RelevanceEnumToJsonValue(RelevanceEnum value)
        {
            // Relevance goes to JSON as a number, e.g. NUMBER_3 becomes 3, not as a name.
            return (int)value;
        }

        /// <summary>
        /// Used to track if the property is set in the request.
        /// (Initialize the property with our Option type)
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<RelevanceEnum?> RelevanceOption { get; }

        /// <summary>
        /// An instruction if parameter is intended for use in administrator mode only (0), expert mode (1), advanced mode (2), or standard mode (3).
        /// </summary>
        /// <value>An instruction if parameter is intended for use in administrator mode only (0), expert mode (1), advanced mode (2), or standard mode (3).</value>
        /// <example>3</example>
        [JsonPropertyName("relevance")]
        public RelevanceEnum? Relevance { get { return this.RelevanceOption; } }

        /// <summary>
        /// Defines Type
        /// </summary>
        public enum TypeEnum
        {
            /// <summary>
            /// Enum Int8 for value: Int8
            /// </summary>
            Int8 = 1,

            /// <summary>
            /// Enum Int16 for value: Int16
            /// </summary>
            Int16 = 2,

            /// <summary>
            /// Enum Int32 for value: Int32
            /// </summary>
            Int32 = 3,

            /// <summary>
            /// Enum Int64 for value: Int64
            /// </summary>
            Int64 = 4,

            /// <summary>
            /// Enum UInt8 for value: UInt8
            /// </summary>
            UInt8 = 5,

            /// <summary>
            /// Enum UInt16 for value: UInt16
            /// </summary>
            UInt16 = 6,

            /// <summary>
            /// Enum UInt32 for value: UInt32
            /// </summary>
            UInt32 = 7,

            /// <summary>
            /// Enum UInt64 for value: UInt64
            /// </summary>
            UInt64 = 8,

            /// <summary>
            /// Enum Float32 for value: Float32
            /// </summary>
            Float32 = 9,

            /// <summary>
            /// Enum Float64 for value: Float64
            /// </summary>
            Float64 = 10,

            /// <summary>
            /// Enum String for value: String
            /// </summary>
            String = 11,

            /// <summary>
            /// Enum Version for value: Version
            /// </summary>
            Version = 12
        }

        /// <summary>
        /// To convert a string into a enum member
        /// </summary>
        /// <param name="value"></param>
        public static TypeEnum TypeEnumFromString(string value)
        {
            // Matching is case-sensitive and exact: "int8" or "INT8" is not accepted.
            if (value.Equals("Int8")) return TypeEnum.Int8;
            if (value.Equals("Int16")) return TypeEnum.Int16;
            if (value.Equals("Int32")) return TypeEnum.Int32;
            if (value.Equals("Int64")) return TypeEnum.Int64;
            if (value.Equals("UInt8")) return TypeEnum.UInt8;
            if (value.Equals("UInt16")) return TypeEnum.UInt16;
            if (value.Equals("UInt32")) return TypeEnum.UInt32;
            if (value.Equals("UInt64")) return TypeEnum.UInt64;
            if (value.Equals("Float32")) return TypeEnum.Float32;
            if (value.Equals("Float64")) return TypeEnum.Float64;
            if (value.Equals("String")) return TypeEnum.String;
            if (value.Equals("Version")) return TypeEnum.Version;
            // Unknown names throw NotImplementedException rather than an argument or format
            // exception.
            throw new NotImplementedException("Could not convert value to type TypeEnum: '" + value + "'");
        }

        /// <summary>
        /// To try converting a string into a enum member
        /// </summary>
        /// <param name="value"></param>
        public static TypeEnum? TypeEnumFromStringOrDefault(string value)
        {
            // Returns null for an unknown name; the JSON reader then ends up with a set option
            // holding null.
            if (value.Equals("Int8")) return TypeEnum.Int8;
            if (value.Equals("Int16")) return TypeEnum.Int16;
            if (value.Equals("Int32")) return TypeEnum.Int32;
            if (value.Equals("Int64")) return TypeEnum.Int64;
            if (value.Equals("UInt8")) return TypeEnum.UInt8;
            if (value.Equals("UInt16")) return TypeEnum.UInt16;
            if (value.Equals("UInt32")) return TypeEnum.UInt32;
            if (value.Equals("UInt64")) return TypeEnum.UInt64;
            if (value.Equals("Float32")) return TypeEnum.Float32;
            if (value.Equals("Float64")) return TypeEnum.Float64;
            if (value.Equals("String")) return TypeEnum.String;
            if (value.Equals("Version")) return TypeEnum.Version;
            return null;
        }

        /// <summary>
        /// Returns the JSON value of the enum member.
        /// Throws an exception if the value can't be handled.
        /// </summary>
        /// <param name="value">The enum value to convert</param>
        public static string TypeEnumToJsonValue(TypeEnum? value)
        {
            // Type goes to JSON as its name, e.g. Int32 is written as "Int32", not as the numeric
            // member value 3.
            if (value == TypeEnum.Int8)
                return ("Int8");

            if (value == TypeEnum.Int16)
                return ("Int16");

            if (value == TypeEnum.Int32)
                return ("Int32");

            if (value == TypeEnum.Int64)
                return ("Int64");

            if (value == TypeEnum.UInt8)
                return ("UInt8");

            if (value == TypeEnum.UInt16)
                return ("UInt16");

            if (value == TypeEnum.UInt32)
                return ("UInt32");

            if (value == TypeEnum.UInt64)
                return ("UInt64");

            if (value == TypeEnum.Float32)
                return ("Float32");

            if (value == TypeEnum.Float64)
                return ("Float64");

            if (value == TypeEnum.String)
                return ("String");

            if (value == TypeEnum.Version)
                return ("Version");

            // Reached for null or any number outside the defined members, e.g. a value cast from
            // 13.
            throw new NotImplementedException($"Value could not be handled: '{value}'");
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Parameter" />
        /// class.
        /// </summary>
        [JsonConstructor]
        public Parameter(
            ParameterValue value,
            Option<bool?> modifiable = default,
            Option<RelevanceEnum?> relevance = default,
            Option<TypeEnum?> type = default,
            Option<string?> unit = default
        )
        {
            // Value is required and not wrapped in an option; the optional fields keep their
            // set/unset state as passed.
            Value = value;
            ModifiableOption = modifiable;
            RelevanceOption = relevance;
            TypeOption = type;
            UnitOption = unit;
        }

        /// <summary>
        /// Gets or Sets additional properties
        /// </summary>
        [JsonExtensionData]
        public Dictionary<string, JsonElement> AdditionalProperties { get; } = [];

        /// <summary>
        /// Used to track if the property is set in the request.
        /// (Initialize the property with our Option type)
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<TypeEnum?> TypeOption { get; }

        /// <summary>
        /// Type of value (Int8&#x3D;1, Int16&#x3D;2, Int32&#x3D;3, Int64&#x3D;4, UInt8&#x3D;5, UInt16&#x3D;6, UInt32&#x3D;7, UInt64&#x3D;8, Float32&#x3D;9, Float64&#x3D;10, String&#x3D;11, Version&#x3D;12)
        /// </summary>
        /// <value>Type of value (Int8&#x3D;1, Int16&#x3D;2, Int32&#x3D;3, Int64&#x3D;4, UInt8&#x3D;5, UInt16&#x3D;6, UInt32&#x3D;7, UInt64&#x3D;8, Float32&#x3D;9, Float64&#x3D;10, String&#x3D;11, Version&#x3D;12)</value>
        /// <example>3</example>
        [JsonPropertyName("type")]
        public TypeEnum? Type { get { return this.TypeOption; } }

        /// <summary>
        /// Parameter value
        /// </summary>
        /// <value>Parameter value</value>
        [JsonPropertyName("value")]
        public ParameterValue Value { get; set; }

        /// <summary>
        /// Used to track if the property is set in the request.
        /// (Initialize the property with our Option type)
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<bool?> ModifiableOption { get; }

        /// <summary>
        /// Describes if the parameter is modifiable
        /// </summary>
        /// <value>Describes if the parameter is modifiable</value>
        [JsonPropertyName("modifiable")]
        public bool? Modifiable { get { return this.ModifiableOption; } }

        /// <summary>
        /// Used to track if the property is set in the request.
        /// (Initialize the property with our Option type)
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Option<string?> UnitOption { get; }

        /// <summary>
        /// Physical unit of the parameter value
        /// </summary>
        /// <value>Physical unit of the parameter value</value>
        [JsonPropertyName("unit")]
        public string? Unit { get { return this.UnitOption; } }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Value is appended through its own ToString, so it shows only its extra members, not
            // the typed value.
            StringBuilder sb = new StringBuilder();
            sb.Append("class Parameter {\n");
            sb.Append("  Value: ").Append(Value).Append("\n");
            sb.Append("  Modifiable: ").Append(Modifiable).Append("\n");
            sb.Append("  Relevance: ").Append(Relevance).Append("\n");
            sb.Append("  Type: ").Append(Type).Append("\n");
            sb.Append("  Unit: ").Append(Unit).Append("\n");
            sb.Append("  AdditionalProperties: ").Append(AdditionalProperties).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// To validate all properties of the instance
        /// </summary>
        /// <param name="validationContext">Validation context</param>
        /// <returns>Validation Result</returns>
        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // No checks run; validation always succeeds regardless of content.
            yield break;
        }
    }
}
