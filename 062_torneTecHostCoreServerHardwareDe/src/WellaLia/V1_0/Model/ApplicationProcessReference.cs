using System.ComponentModel.DataAnnotations;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model
{
    /// <summary>
    /// A reference to an application process
    /// </summary>
    public class ApplicationProcessReference : IValidatableObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationProcessReference" /> class.
        /// </summary>
        /// <param name="id">The ID of the application process.</param>
        /// <param name="url">The URL to retrieve the application process.</param>
        [JsonConstructor]
        public ApplicationProcessReference(int id, string url)
        {
            Id = id;
            Url = url;
        }

        /// <summary>
        /// Gets or Sets additional properties
        /// </summary>
        [JsonExtensionData]
        public Dictionary<string, JsonElement> AdditionalProperties { get; } = new Dictionary<string, JsonElement>();

        /// <summary>
        /// The ID of the application process.
        /// </summary>
        /// <value>The ID of the application process.</value>
        [JsonPropertyName("id")]
        public int Id { get; set; }

        /// <summary>
        /// The URL to retrieve the application process.
        /// </summary>
        /// <value>The URL to retrieve the application process.</value>
        [JsonPropertyName("url")]
        public string Url { get; set; }

        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("class ApplicationProcessReference {\n");
            sb.Append("  Id: ").Append(Id).Append("\n");
            sb.Append("  Url: ").Append(Url).Append("\n");
            // Appends the dictionary object itself, not its entries.
            sb.Append("  AdditionalProperties: ").Append(AdditionalProperties).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }

        IEnumerable<ValidationResult> IValidatableObject.Validate(ValidationContext validationContext)
        {
            // There are no extra rules to check, so validation always succeeds.
            yield break;
        }
    }
}
