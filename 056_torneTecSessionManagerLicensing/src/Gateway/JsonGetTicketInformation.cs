using System;
using System.IO;
using System.Xml.Serialization;

namespace torneTec.SessionManager.Licensing.Gateway
{
    /// <summary>
    /// Besides the JSON reply, this type is written to and read back from XML by Save and Load, so
    /// every nested type must stay XML-serializable.
    /// </summary>
    [Serializable]
    public class JsonGetTicketInformation : JsonMessage
    {
        public JsonGetTicketInformationResult Result;
        
        /// <summary>
        /// This method serializes a <see cref="JsonGetTicketInformation"/> object and writes it into a file.
        /// This file can later retrieved by another process in order to emulate a response from a Gateway service.
        /// </summary>
        /// <param name="value">Object to write into the xml file.</param>
        /// <param name="filePath">Where to write the file.</param>
        public static void Save(JsonGetTicketInformation value, string filePath)
        {
            SessionManagerLogging.WriteInfoLogEntry(typeof(JsonGetTicketInformation), "Start.");

            try
            {
                // XmlSerializer needs public types with parameterless constructors and writes only
                // public fields and read-write properties; members outside that set are lost in a
                // save and load round trip.
                XmlSerializer serializer = new XmlSerializer(typeof(JsonGetTicketInformation));

                // StreamWriter creates the file or overwrites an existing one; the using block
                // closes it before the end is logged.
                using (TextWriter textWriter = new StreamWriter(filePath))
                {
                    serializer.Serialize(textWriter, value);
                }
            }
            catch (Exception e)
            {
                // Errors are logged and rethrown unchanged, so the caller gets the original
                // exception and no End entry is written.
                SessionManagerLogging.WriteExceptionLogEntry(typeof(JsonGetTicketInformation), true, e);
                SessionManagerLogging.WriteInfoLogEntry(typeof(JsonGetTicketInformation), "Exception will now be rethrown.");
                throw;
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(JsonGetTicketInformation), "End.");
        }

        /// <summary>
        /// Intended for testing only - can be used to load a xml file that was saved previously with a <see cref="JsonGetTicketInformation"/> object.
        /// </summary>
        /// <param name="filePath">Where to find the xml file.</param>
        /// <returns>An object retrieved from the xml file.</returns>
        public static JsonGetTicketInformation Load(string filePath)
        {
            SessionManagerLogging.WriteInfoLogEntry(typeof(JsonGetTicketInformation), "Start.");

            // Assigned only inside try; the catch always rethrows, so it is set when returned.
            JsonGetTicketInformation result;

            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(JsonGetTicketInformation));

                // Opened read-only with FileShare.Read, so other readers may hold the file too; a
                // missing file throws and is rethrown.
                using (FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    // Deserialize throws InvalidOperationException when the XML root does not
                    // match this type, so the cast itself does not fail on a foreign file.
                    result = (JsonGetTicketInformation)serializer.Deserialize(fileStream);
                }
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(JsonGetTicketInformation), true, e);
                SessionManagerLogging.WriteInfoLogEntry(typeof(JsonGetTicketInformation), "Exception will now be rethrown.");
                throw;
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(JsonGetTicketInformation), "End.");
            return result;
        }

        /// <summary>
        /// This class represents a JSON object returned by the Gateway
        /// </summary>
        [Serializable]
        public class JsonGetTicketInformationResult
        {
            public string TicketIdentification;
            public string CustomerIdentification;
            public string ClientIdentification;
            public string CreationDate;
            public bool TempBlocked;
            public string OrderIdentification;
            public long OrderId;
            /// <summary>
            /// Nothing here keeps TicketLicenseCount equal to the length of TicketLicense; both
            /// come from the reply as sent.
            /// </summary>
            public JsonTicketLicense[] TicketLicense;
            public int TicketLicenseCount;

            /// <summary>
            /// This class represents a JSON object returned by the Gateway
            /// </summary>
            [Serializable]
            public class JsonTicketLicense
            {
                public int TicketLicenseId;
                public string Name;
                public string ItemIdentification;
                public bool ReturnAllowed;
                public string ReturnType;
                public bool SplitAllowed;
                public string ActivationType;
                public int ActivationCountCurrent;
                public string NextActivation;
                public JsonLicensingSystem[] LicensingSystem;
                public JsonActivation[] Activation;
                public int SplitLicenseQuantity;
                public bool LicensingSystemSwitchAllowed;
                public bool CanBeActivated;
                public JsonAdditionalInformation[] AdditionalInformation;

                /// <summary>
                /// This class represents a JSON object returned by the Gateway
                /// </summary>
                [Serializable]
                public class JsonActivation
                {
                    public int ActivationId;
                    public string ActivationStatus;
                    public string CmBoxSerial;
                    public string Comment;
                    public uint FirmCode;
                    public string ActivationDate;
                    public string Kind;
                }

                /// <summary>
                /// This class represents a JSON object returned by the Gateway
                /// </summary>
                [Serializable]
                public class JsonLicensingSystem
                {
                    public int Id;
                    public string Name;
                    public uint FirmCode;
                    public int ActivationCountMax;
                    public string TelephoneId;
                    public int ActivationCountCurrent;
                    public JsonActivationScheme[] ActivationScheme;
                    /// <summary>
                    /// A string here, while JsonTicketLicense.CanBeActivated is a bool; each type
                    /// must fit what the gateway sends for that member.
                    /// </summary>
                    public string CanBeActivated;

                    /// <summary>
                    /// This class represents a JSON object returned by the Gateway
                    /// </summary>
                    [Serializable]
                    public class JsonActivationScheme
                    {
                        public string Name;
                        public string CmActId;
                        public string ActivationMethod;
                        public string[] OperatingSystem;
                    }
                }

                /// <summary>
                /// This class represents a JSON object returned by the Gateway
                /// </summary>
                [Serializable]
                public class JsonAdditionalInformation
                {
                    public string Key { get; set; }

                    /// <summary>
                    /// Can be empty
                    /// </summary>
                    public string Value { get; set; }
                }
            }
        }
    }
}
