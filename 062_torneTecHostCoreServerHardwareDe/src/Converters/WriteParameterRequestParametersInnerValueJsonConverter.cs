/*
 * Writes a WriteParameterRequestParametersInnerValue as a bare JSON scalar, choosing the form from
 * whichever of its String, Bool, Int and Decimal members is non-null.
 */
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Model;
using System.Text.Json;
using System.Text.Json.Serialization;
namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Converters
{
    /// <summary>
    /// The value of the parameter to be written
    /// </summary>
    public class WriteParameterRequestParametersInnerValueJsonConverter : DsInventoryService.V1_0.Model.WriteParameterRequestParametersInnerValueJsonConverter
    {
        /// <summary>
        /// The method called by the <see cref="JsonSerializer"/> to write WriteParameterRequestParametersInnerValue instance
        /// </summary>
        public override void Write(
            Utf8JsonWriter writer,
            WriteParameterRequestParametersInnerValue writeParameterRequestParametersInnerValue,
            JsonSerializerOptions jsonSerializerOptions)
        {
            // The checks are independent rather than else-if, so each non-null member writes its
            // own value, in the order string, bool, int, decimal. If all four are null, nothing is
            // written.
            if (writeParameterRequestParametersInnerValue.String != null)
                writer.WriteStringValue(writeParameterRequestParametersInnerValue.String);
        
            if (writeParameterRequestParametersInnerValue.Bool != null)
                writer.WriteBooleanValue(writeParameterRequestParametersInnerValue.Bool.Value);
        
            // Int and Decimal both become JSON numbers, with no marker of which member produced
            // them.
            if (writeParameterRequestParametersInnerValue.Int != null)
                writer.WriteNumberValue(writeParameterRequestParametersInnerValue.Int.Value);
        
            if (writeParameterRequestParametersInnerValue.Decimal != null)
                writer.WriteNumberValue(writeParameterRequestParametersInnerValue.Decimal.Value);            
        }
    }
}
