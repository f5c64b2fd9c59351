using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using download = torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;
namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model
{
    /// <summary>
    /// Defines the capabilities of the running application service
    /// </summary>
    public class GeneralInformationCapabilities : IValidatableObject
    {
        /// <summary>
        /// Defines Dataset
        /// </summary>
        public enum DatasetEnum
        {
            /// <summary>
            /// Enum Sc for value: sc
            /// </summary>
            Sc = 1,

            /// <summary>
            /// Enum Mc for value: mc
            /// </summary>
            Mc = 2
        }


        /// <summary>
        /// Returns a <see cref="DatasetEnum"/>
        /// </summary>
        /// <param name="value"></param>
        /// <returns><see cref="DatasetEnum"/></returns>
        /// <exception cref="NotImplementedException">when value is not existing</exception>
        public static DatasetEnum DatasetEnumFromString(string value)
        {
            // Ordinal, case-sensitive match: "SC" does not parse; a null value throws
            // NullReferenceException.
            if (value.Equals("sc"))
                return DatasetEnum.Sc;
            if (value.Equals("mc"))
                return DatasetEnum.Mc;

            // Use the OrDefault variant for wire input to avoid this exception on unknown values.
            throw new NotImplementedException($"Could not convert value to type DatasetEnum: '{value}'");
        }

        /// <summary>
        /// Returns a <see cref="DatasetEnum"/>
        /// </summary>
        /// <param name="value"></param>
        /// <returns><see cref="DatasetEnum"/>, or null when value is not existing</returns>
        public static DatasetEnum? DatasetEnumFromStringOrDefault(string value)
        {
            // Must list the same strings as DatasetEnumFromString and DatasetEnumToJsonValue to
            // keep round trips consistent.
            if (value.Equals("sc"))
                return DatasetEnum.Sc;
            if (value.Equals("mc"))
                return DatasetEnum.Mc;

            // Null lets the converter tell an unknown dataset string apart from a valid one and
            // reject it.
            return null;
        }

        /// <summary>
        /// Converts the <see cref="DatasetEnum"/> to the json value
        /// </summary>
        /// <param name="value"></param>
        /// <returns>The json value</returns>
        /// <exception cref="NotImplementedException">when value is not existing</exception>
        public static string DatasetEnumToJsonValue(DatasetEnum? value)
        {
            // A null argument reaches the throw, so callers check for a value first.
            if (value == DatasetEnum.Sc)
                return "sc";
            if (value == DatasetEnum.Mc)
                return "mc";

            // Also reached by any integer cast to DatasetEnum other than 1 or 2.
            throw new NotImplementedException($"Value could not be handled: '{value}'");
        }

        /// <summary>
        /// Used to track the state of Dataset
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public download.Option<DatasetEnum?> DatasetOption { get; private set; }

        /// <summary>
        /// Datasets: \&quot;sc\&quot; for single cyclic, \&quot;mc\&quot; for multi-cyclic
        /// </summary>
        /// <value>Datasets: \&quot;sc\&quot; for single cyclic, \&quot;mc\&quot; for multi-cyclic</value>
        [JsonPropertyName("dataset")]
        public DatasetEnum? Dataset { get { return this.DatasetOption; } set { this.DatasetOption = new download.Option<DatasetEnum?>(value); } }
        /// <summary>
        /// A container for additional, undeclared properties.
        /// This is a holder for any undeclared properties as specified with
        /// the 'additionalProperties' keyword in the OAS document.
        /// </summary>
        [JsonExtensionData]
        public Dictionary<string, JsonElement> AdditionalProperties { get; } = new Dictionary<string, JsonElement>();

        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralInformationCapabilities" /> class.
        /// </summary>
        [JsonConstructor]
        public GeneralInformationCapabilities(download.Option<DatasetEnum?> dataset = default)
        {
            // An unset Option means no dataset property was present; the writer then omits it.
            DatasetOption = dataset;
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class GeneralInformationCapabilities {\n");
            // A null Dataset appends nothing, leaving only the label.
            sb.Append("  Dataset: ").Append(Dataset).Append("\n");
            // Prints the dictionary type name, not its entries.
            sb.Append("  AdditionalProperties: ").Append(AdditionalProperties).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// No constraints are enforced here; validation always passes.
        /// </summary>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }
}
