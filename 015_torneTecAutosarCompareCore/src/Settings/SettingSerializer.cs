/*
 * Converts values to and from XML text with DataContractSerializer, so T must be serializable by
 * it. Settings use it to keep structured values in a single string entry.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Xml;

namespace torneTec.AutosarCompare.Core.Settings
{
    public static class SettingSerializer
    {
        public static string Serialize<T>(this T value)
        {
            // Output is indented XML whose root is named after T's data contract.
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));
            using (StringWriter stringWriter = new StringWriter())
            {
                using (XmlTextWriter xmlWriter =
                    new XmlTextWriter(stringWriter) { Formatting = System.Xml.Formatting.Indented })
                {
                    serializer.WriteObject(xmlWriter, value);
                    return stringWriter.ToString();
                }
            }
        }

        public static T Deserialize<T>(this string value)
        {
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));
            using (StringReader stringReader = new StringReader(value))
            {
                // DTD processing is prohibited, so input containing a DOCTYPE throws XmlException
                // instead of being expanded.
                using (XmlReader xmlReader = new XmlTextReader(stringReader) { DtdProcessing = DtdProcessing.Prohibit })
                {
                    return (T)serializer.ReadObject(xmlReader)!;
                }
            }
        }
    }
}
