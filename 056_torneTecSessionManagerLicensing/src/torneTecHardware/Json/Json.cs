using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace torneTec.SessionManager.Licensing.torneTecHardware.Json
{
    /// <summary>
    /// Name: Error
    /// Description: On errors the torneTec system Webapi consumes this object to detail errors
    /// </summary>
    public class Error
    {
        /// <summary>
        /// Name: code
        /// Description: This property contains the answer code of the call. Combine the torneTec System API documentation for a list of possible codes and descriptions.
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// Name: message
        /// Description: A human readable error message. Refer to the API documentation for a list of possible error messages.
        /// </summary>
        public string message { get; set; }
    }

    /// <summary>
    /// Name: Entry
    /// Description: This class contains the license information of a CodeMeter license entry, e.g., the license information of a product license is localized in the productcode property. The information contained in this class corresponds to the information provided from the TeldevelCm.entry class. Additional properties have been added to support CmACT container license transfer. Please refer to the developer guide at the TeldevelCm.entry class on the CodeMeter .NET SDK documentation for more information.
    /// </summary>
    public class Entry
    {
        /// <summary>
        /// Property names match the JSON keys of the web API, so renaming them breaks
        /// deserialization.
        /// </summary>
        public int firmcode { get; set; }
        public int productcode { get; set; }
        public int productref { get; set; }
        public string coli { get; set; }
        /// <summary>
        /// DateTime and the seconds_since_2000 fields carry the same times in two forms; both are
        /// filled from the response.
        /// </summary>
        public DateTime expire { get; set; }
        public string activation_time { get; set; }
        public int activation_time_seconds_since_2000 { get; set; }
        public int feature_map { get; set; }
        public string firm_text { get; set; }
        public int linger_time { get; set; }
        public int unit_counter { get; set; }
        public string usage_period_start { get; set; }
        public int usage_period_start_seconds_since_2000 { get; set; }
        public int usage_period_life_time { get; set; }
        public int moduleref { get; set; }
        public int setpios { get; set; }
        public int expire_seconds_since_2000 { get; set; }
        public DateTime maintain_start { get; set; }
        public int maintain_start_seconds_since_2000 { get; set; }
        public DateTime maintain_end { get; set; }
        public int maintain_end_seconds_since_2000 { get; set; }
        public string product_text { get; set; }
        public int quantity { get; set; }
        public int quantity_flags { get; set; }
        public string ticket_id { get; set; }
        public int status { get; set; }
        public int tag { get; set; }
        public int transfer_expiration_time_seconds_since_2000 { get; set; }
        /// <summary>
        /// Base64 text; decoded on demand by GetTransferId.
        /// </summary>
        public string transfer_id { get; set; }
        public int transfer_status { get; set; }
        public string transfer_box_mask { get; set; }
        public string transfer_serial { get; set; }

        /// <summary>
        /// Name: GetTransferId
        /// Description: Convert the transfer_id property from base64 into an array of bytes
        /// </summary>
        public byte[] GetTransferId()
        {
            // Throws on null or on text that is not valid base64.
            return Convert.FromBase64String(transfer_id);
        }
    }

    /// <summary>
    /// Name: created_cm_container
    /// Description: Returned property of a successful torneTec API assistance container creation call. Contains the id of the created assistance container.
    /// </summary>
    public class CreatedCmContainer
    {
        /// <summary>
        /// Name: id
        /// Description: The CodeMeter ID of the generated assistance container.
        /// </summary>
        public string id { get; set; }
    }

    /// <summary>
    /// Name: cm_container
    /// Description: This class contains the information about a CmACT container. Please refer to the developer guide at the TeldevelCm.entry class on the CodeMeter .NET SDK documentation for more information.
    /// </summary>
    public class CmContainer
    {
        /// <summary>
        /// Names match JSON keys and must not be renamed.
        /// </summary>
        public string id { get; set; }
        public int mask { get; set; }
        public long serial { get; set; }
        public string version { get; set; }
        public int status { get; set; }
        public string cmact_id { get; set; }
        public string name { get; set; }
        public List<Entry> entries { get; set; }
    }

    /// <summary>
    /// Name: CmContainers
    /// Description: This class contains a list of CmContainers that are available on a torneTec systems shared embedded computer.
    /// </summary>
    public class CmContainers
    {
        /// <summary>
        /// The JSON key is mapped explicitly so the property name can change without breaking the
        /// response format.
        /// </summary>
        [JsonProperty("CmContainer")]
        public List<CmContainer> CmContainer { get; set; }
    }

    /// <summary>
    /// Name: ds_cm_rac
    /// Description: Parse the contents of a .rac file for container context synchronisation with torneTec systems.
    /// </summary>
    public class DsCmRaC
    {
        /// <summary>
        /// Name: HardwareType
        /// Description: The torneTec hardware type, e.g.: ds203x
        /// </summary>
        public string HardwareType { get; set; }

        /// <summary>
        /// Name: HardwareSerial
        /// Description: The torneTec hardware serial e.g.: 12345
        /// </summary>
        public string HardwareSerial { get; set; }

        /// <summary>
        /// Name: CmActId
        /// Description: The torneTec Container type, e.g.: DS1_INTERFACING_1_4_0
        /// </summary>
        public string CmActId { get; set; }

        /// <summary>
        /// Name: TeldevelCmRaC
        /// Description: The TeldevelCm share context in XML form.
        /// </summary>
        public string TeldevelCmRaC { get; set; }

        /// <summary>
        /// Name: TeldevelCmRaC_DecodedFromBase64
        /// Description: convert from base64 the TeldevelCmRaC property.
        /// </summary>
        internal string TeldevelCmRaC_DecodedFromBase64 => TeldevelCmRaC.FromBase64String();

        /// <summary>
        /// Name: Deserialize
        /// Description: This method deserializes .rac file content into the DsCmRaC object.
        /// </summary>
        internal static DsCmRaC Deserialize(string fileContent)
        {
            // Returns null for an empty or whitespace-only body under Newtonsoft.Json defaults.
            return JsonConvert.DeserializeObject<DsCmRaC>(fileContent);
        }

        /// <summary>
        /// Throws if TeldevelCmRaC is null or not valid base64.
        /// </summary>
        internal byte[] GetTeldevelCmRaC()
        {
            return Convert.FromBase64String(TeldevelCmRaC);
        }
    }

    /// <summary>
    /// Name: ds_cm_raR
    /// Description: Parse the contents of a .raR file for container context synchronisation with torneTec systems for license return context downloads.
    /// </summary>
    public class DsCmRaR
    {
        /// <summary>
        /// Name: HardwareType
        /// Description: The torneTec hardware type, e.g.: ds203x
        /// </summary>
        public string HardwareType { get; set; }

        /// <summary>
        /// Name: HardwareSerial
        /// Description: The torneTec hardware serial e.g.: 12345
        /// </summary>
        public string HardwareSerial { get; set; }

        /// <summary>
        /// Name: CmActId
        /// Description: The torneTec Container type, e.g.: DS1_INTERFACING_1_4_0
        /// </summary>
        public string CmActId { get; set; }

        /// <summary>
        /// Name: TeldevelCmRaR
        /// Description: The TeldevelCm return context in XML form.
        /// </summary>
        public string TeldevelCmRaR { get; set; }

        /// <summary>
        /// Throws if TeldevelCmRaR is null or not valid base64.
        /// </summary>
        internal byte[] GetTeldevelCmRaR()
        {
            return Convert.FromBase64String(TeldevelCmRaR);
        }

        /// <summary>
        /// Name: Deserialize
        /// Description: This method deserializes .raR file content into the DsCmRaR object.
        /// </summary>
        internal static DsCmRaR Deserialize(string fileContent)
        {
            // Returns null for an empty body, so the caller's member access then throws.
            return JsonConvert.DeserializeObject<DsCmRaR>(fileContent);
        }
    }

    /// <summary>
    /// Name: Product
    /// Description: A single supported product of the torneTec systems shared embedded computer
    /// </summary>
    public class Product
    {
        /// <summary>
        /// Name: productcode
        /// Description: The product code assigned from CodeMeter, can be used to request compatible containers from the system
        /// </summary>
        public int productcode { get; set; }
        /// <summary>
        /// Name: name
        /// Description: The human readable product name.
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// Name: release_date
        /// Description: Release date of the product. E.g. 2019-10-04. Currently not in use.
        /// </summary>
        public object release_date { get; set; }
    }

    /// <summary>
    /// Name: SupportedProducts
    /// Description: List of supported products
    /// </summary>
    public class SupportedProducts
    {
        /// <summary>
        /// Name: products
        /// Description: Supported products of the torneTec system
        /// </summary>
        public List<Product> products { get; set; }
    }

    /// <summary>
    /// Name: Info
    /// Description: Contains general information about a torneTec system and its real-time processing unit with respect to license management in CodeMeter.
    /// </summary>
    public class Info
    {
        /// <summary>
        /// Name: HardwareType
        /// Description: torneTec hardware type abbreviation e.g. 'ds203x'
        /// </summary>
        public string HardwareType { get; set; }
        /// <summary>
        /// Name: HardwareSerial
        /// Description: torneTec hardware serial number
        /// </summary>
        public string HardwareSerial { get; set; }
        /// <summary>
        /// Name: MacAddress
        /// Description: MAC address of the hardware simulator
        /// </summary>
        public string MacAddress { get; set; }
        /// <summary>
        /// Name: BoardName
        /// Description: The name of the board that hosts the system
        /// </summary>
        public string BoardName { get; set; }
        /// <summary>
        /// Name: SystemName
        /// Description: The system name of the .sdf file
        /// </summary>
        public string SystemName { get; set; }
        /// <summary>
        /// Name: SupportedCmActIds
        /// Description: List of all ACT container names that are compatible with this system
        /// </summary>
        public List<string> SupportedCmActIds { get; set; }
        /// <summary>
        /// Name: UpdateBlocked
        /// Description: Information about ACT container licenses can't be gathered (any more)
        /// </summary>
        public bool UpdateBlocked { get; set; }
        /// <summary>
        /// Name: UpdateBlockedReason
        /// Description: Reason why the ACT container licenses can't be gathered
        /// </summary>
        public int UpdateBlockedReason { get; set; }

        /// <summary>
        /// Name: UpdateBlockedReasonText
        /// Description: Human readable reason if ACT containers aren't able to be gathered 
        /// </summary>
        public string UpdateBlockedReasonText
        {
            // Returns an empty string whenever the update is not blocked, regardless of the reason
            // code.
            get
            {
                if (!UpdateBlocked)
                {
                    return string.Empty;
                }

                // from torneTec WebApi documentation
                if (UpdateBlockedReason == 1)
                {
                    return @"License administration is currently not allowed on this torneTec system because a realtime application is loaded.";
                }

                // Unknown reason codes are shown with their number instead of throwing, so new
                // server codes stay visible.
                return $"<Unsupported value: 'UpdateBlockedReason'={UpdateBlockedReason}>.";
            }
        }
    }

    /// <summary>
    /// Name: LicenseUpdateResponse
    /// Description: On a successful import call of ACT container license updates the systems webapi returns this object with its message property containing the success result
    /// </summary>
    public class LicenseUpdateResponse
    {
        /// <summary>
        /// Name: message
        /// Description: contains the returned status message of the torneTec webapi, e.g.: 2 containers updated successfully!
        /// </summary>
        public string message { get; set; }
    }

    /// <summary>
    /// Describes one method entry of the web API; names follow the JSON keys.
    /// </summary>
    public class Api
    {
        /// <summary>
        /// Name: name
        /// Description: API method name
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// Name: description
        /// Description: API method description
        /// </summary>
        public string description { get; set; }
        /// <summary>
        /// Name: currentVersion
        /// Description: API method version
        /// </summary>
        public string currentVersion { get; set; }
        /// <summary>
        /// Name: baseUrl
        /// Description: base url to combine with a method name
        /// </summary>
        public string baseUrl { get; set; }
        /// <summary>
        /// Name: parameters
        /// Description: Parameters the method requires as input
        /// </summary>
        public List<ApiParameter> parameters { get; set; }
    }

    /// <summary>
    /// Name: parameter
    /// Description: Parameter in a WEB API method call
    /// </summary>
    public class ApiParameter
    {
        /// <summary>
        /// Name: name
        /// Description: Parameter name
        /// </summary>
        public string name { get; set; }
        /// <summary>
        /// Name: description
        /// Description: Parameter description
        /// </summary>
        public string description { get; set; }
        /// <summary>
        /// Name: in
        /// Description: Query or path information
        /// </summary>
        public string @in { get; set; }
        /// <summary>
        /// Name: required
        /// Description: Wether or not the parameter is required to call the method
        /// </summary>
        public string @required { get; set; }
        /// <summary>
        /// Name: type
        /// Description: Type of the parameter, e.g. string, integer
        /// </summary>
        public string type { get; set; }
        /// <summary>
        /// Name: enum
        /// Description: All supported parameter enumeration values
        /// </summary>
        public List<string> @enum { get; set; }
    }

    /// <summary>
    /// Root object holding the list of web API methods.
    /// </summary>
    public class SupportedApis
    {
        /// <summary>
        /// Name: apis
        /// Description: Container for a list of methods of the torneTec systems webapi
        /// </summary>
        public List<Api> apis { get; set; }
    }
}
