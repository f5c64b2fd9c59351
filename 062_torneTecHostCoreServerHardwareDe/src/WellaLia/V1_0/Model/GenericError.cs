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
    /// Failure object containing error code, error message and additional details.
    /// </summary>
    public class GenericError : IValidatableObject
    {
        /// <summary>
        /// Used to track the state of Code
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public download.Option<string> CodeOption { get; private set; }

        /// <summary>
        /// Error code.
        /// </summary>
        /// <value>Error code.</value>
        [JsonPropertyName("code")]
        public string Code { get { return this.CodeOption; } set { this.CodeOption = new download.Option<string>(value); } }

        /// <summary>
        /// Used to track the state of Details
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public download.Option<List<GenericErrorDetailsInner>> DetailsOption { get; private set; }

        /// <summary>
        /// List of error details.
        /// </summary>
        /// <value>List of error details.</value>
        [JsonPropertyName("details")]
        public List<GenericErrorDetailsInner> Details { get { return this.DetailsOption; } set { this.DetailsOption = new download.Option<List<GenericErrorDetailsInner>>(value); } }

        /// <summary>
        /// Used to track the state of Message
        /// </summary>
        [JsonIgnore]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public download.Option<string> MessageOption { get; private set; }

        /// <summary>
        /// Error message.
        /// </summary>
        /// <value>Error message.</value>
        [JsonPropertyName("message")]
        public string Message { get { return this.MessageOption; } set { this.MessageOption = new download.Option<string>(value); } }

        /// <summary>
        /// A container for additional, undeclared properties.
        /// This is a holder for any undeclared properties as specified with
        /// the 'additionalProperties' keyword in the OAS document.
        /// </summary>
        [JsonExtensionData]
        public Dictionary<string, JsonElement> AdditionalProperties { get; } = new Dictionary<string, JsonElement>();

        /// <summary>
        /// Initializes a new instance of the <see cref="GenericError" /> class.
        /// </summary>
        [JsonConstructor]
        public GenericError(download.Option<string> code = default, download.Option<List<GenericErrorDetailsInner>> details = default, download.Option<string> message = default)
        {
            // Every member is optional; unset Options distinguish absent properties from ones
            // explicitly assigned.
            CodeOption = code;
            // Assigning Details through the setter marks it set even when the list is null.
            DetailsOption = details;
            MessageOption = message;
        }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("class GenericError {\n");
            sb.Append("  Code: ").Append(Code).Append("\n");
            // Prints the list type name, not the individual error details.
            sb.Append("  Details: ").Append(Details).Append("\n");
            sb.Append("  Message: ").Append(Message).Append("\n");
            // Prints the dictionary type name, not its entries.
            sb.Append("  AdditionalProperties: ").Append(AdditionalProperties).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        /// <summary>
        /// Always returns no errors; all three properties may be absent.
        /// </summary>
        IEnumerable<System.ComponentModel.DataAnnotations.ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            yield break;
        }
    }
}
