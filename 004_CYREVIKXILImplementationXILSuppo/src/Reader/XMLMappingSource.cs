using System;
using System.Linq;
using System.Xml.Serialization;
using System.IO;
using CYREVIK.XIL.Implementation.Framework.Error;
using CYREVIK.XIL.Implementation.XILSupportLibrary.FullMappingAccess;
using System.Net;
using CYREVIK.XIL.Interfaces.Framework;
using CYREVIK.XIL.Interfaces.Framework.Variables;
using CYREVIK.XIL.Implementation.XILSupportLibrary.MappingObjectProvider;
using CYREVIK.XIL.Interfaces.Testbench;

namespace CYREVIK.XIL.Implementation.XILSupportLibrary.Reader
{
    /// <summary>
    /// Turns a mapping XML document from a file, web address or stream into the deserialized
    /// Mapping object.
    /// </summary>
    public static class XMLMappingSource
    {
        /// <summary>
        /// Reads an XML file path from an string and generates the MappingSource class.
        /// </summary>
        /// <param name="xmlFile">Path to the mapping file.</param>
        /// <returns>The top level MappingSource instance.</returns>
        /// <exclude/>
        public static Mapping CreateMappingDataSource(string xmlFile)
        {
            // Any failure to open the file, such as a missing path or denied access, is wrapped in
            // a mapping-invalid error with the original as inner exception.
            Stream fs;
            try
            {
                fs = new FileStream(xmlFile, FileMode.Open, FileAccess.Read);
            }
            catch (Exception e)
            {
                throw MappingExceptionFactory.Create_eMAPPING_INVALID(
                    MappingExceptionFactory.MAPPING_ERROR_REASON.eMAPPING_INVALID_REASON_UNKNOWN, null, e);
            }

            // The stream is closed only after successful deserialization; if parsing throws, it is
            // not closed here.
            var mapping = CreateMappingDataSource(fs);
            fs.Close();

            return mapping;
        }

        /// <summary>
        /// Reads an XML file from an URI and generates the MappingSource class.
        /// </summary>
        /// <param name="uri">Uri of the mapping file.</param>
        /// <returns>The top level MappingSource instance.</returns>
        /// <exclude/>
        public static Mapping CreateMappingDataSource(Uri uri)
        {
            
            // Only HTTP addresses pass the HttpWebRequest cast; other schemes fail inside the try
            // and are reported as an invalid mapping.
            Stream fs;
            try
            {
                HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(uri);
                HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse();
                fs = webResponse.GetResponseStream();
            }
            catch (Exception e)
            {
                throw MappingExceptionFactory.Create_eMAPPING_INVALID(
                    MappingExceptionFactory.MAPPING_ERROR_REASON.eMAPPING_INVALID_REASON_UNKNOWN, null, e);
            }

            // The response stream is closed after parsing, but the response object itself is not
            // disposed here.
            var mapping = CreateMappingDataSource(fs);
            fs.Close();

            return mapping;
        }

        /// <summary>
        /// Reads an XML file from an Stream and generates the MappingSource class.
        /// </summary>
        /// <param name="xmlStream">The input xml mapping as stream.</param>
        /// <returns>The top level MappingSource instance.</returns>
        /// <exclude/>
        public static Mapping CreateMappingDataSource(Stream xmlStream)
        {
            Mapping mapping;

            // Deserialization errors such as malformed XML or schema mismatch are all reported
            // with the unknown reason.
            XmlSerializer ser = new XmlSerializer(typeof(Mapping));
            try
            {
                mapping = (Mapping)ser.Deserialize(xmlStream);
            }
            catch (Exception e)
            {
                throw MappingExceptionFactory.Create_eMAPPING_INVALID(
                    MappingExceptionFactory.MAPPING_ERROR_REASON.eMAPPING_INVALID_REASON_UNKNOWN, null, e);
            }

            return mapping;
        }

        /// <summary>
        /// Creates a SmartAccess object by MappingSource object.
        /// </summary>
        /// <param name="mappingSourceInstance"></param>
        /// <returns></returns>
        public static SmartAccess GetSmartAccessFromMappingSource(Mapping mappingSourceInstance)
        {
            // A null mapping is reported as invalid input, naming the parameter.
            if (mappingSourceInstance == null)
                throw MappingExceptionFactory.Create_eMAPPING_INVALID(
                    MappingExceptionFactory.MAPPING_ERROR_REASON.eMAPPING_INVALID_INPUT,
                    new[] { "mappingSourceInstance" });
            else
                return new SmartAccess(mappingSourceInstance);
        }
    }
}
