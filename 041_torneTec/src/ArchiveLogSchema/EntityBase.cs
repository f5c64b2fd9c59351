namespace torneTec.ArchiveLogSchema
{
    using System.IO;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// A base class for serializable entity classes.
    /// </summary>
    /// <typeparam name="T">The serializable entity type.</typeparam>
    public class EntityBase<T>
    {
        /// <summary>
        /// Cached once per closed generic type, so each entity type builds its XmlSerializer only
        /// on first use and reuses it afterwards.
        /// </summary>
        private static XmlSerializer serializer;

        private static XmlSerializer Serializer
        {
            get
            {
                // The null check is not locked; two threads arriving together may each build a
                // serializer, and the last assignment wins.
                if (serializer == null)
                {
                    serializer = new XmlSerializer(typeof(T));
                }

                return serializer;
            }
        }

        /// <summary>
        /// Serializes the current entity to a string.
        /// </summary>
        /// <param name="encoding">The string encoding to use.</param>
        /// <returns>The serialized entity.</returns>
        public virtual string Serialize(Encoding encoding)
        {
            StreamReader streamReader = null;
            MemoryStream memoryStream = null;
            try
            {
                memoryStream = new MemoryStream();
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Encoding = encoding;
                // Setting the encoding makes the XML declaration name it, and the writer encodes
                // the bytes it writes to the stream with it.
                XmlWriter xmlTextWriter = XmlTextWriter.Create(memoryStream, settings);
                // The writer is not flushed or disposed before the stream is rewound, so anything
                // it still buffers will not be in the returned string.
                Serializer.Serialize(xmlTextWriter, this);
                // The stream sits at its end after writing; it must be rewound or ReadToEnd
                // returns an empty string.
                memoryStream.Seek(0, SeekOrigin.Begin);
                // The reader detects the encoding from a byte order mark and falls back to the
                // given encoding, so the string is decoded with it unless a mark names another.
                streamReader = new StreamReader(memoryStream, encoding);
                return streamReader.ReadToEnd();
            }
            finally
            {
                if (streamReader != null)
                {
                    // Disposing the reader also disposes the memory stream, so the second Dispose
                    // below only matters when the reader was never created.
                    streamReader.Dispose();
                }

                if (memoryStream != null)
                {
                    memoryStream.Dispose();
                }
            }
        }

        /// <summary>
        /// Serializes the current entity to a string with UTF8 encoding.
        /// </summary>
        /// <returns>The serialized entity.</returns>
        public virtual string Serialize()
        {
            return Serialize(Encoding.UTF8);
        }

        /// <summary>
        /// Deserializes an entity from an XML string.
        /// </summary>
        /// <param name="xml">The serialized entity.</param>
        /// <param name="obj">The deserialized entity.</param>
        /// <param name="exception">An exception that may have occurred during deserialization.</param>
        /// <returns>A boolean value indicating whether the deserialization was successful.</returns>
        public static bool Deserialize(string xml, out T obj, out System.Exception exception)
        {
            // Both out values are set before the try, so a caller always gets a null exception and
            // default(T) when parsing succeeds or fails.
            exception = null;
            obj = default(T);
            try
            {
                obj = Deserialize(xml);
                return true;
            }
            catch (System.Exception ex)
            {
                // Every exception is caught here, including a null xml and malformed XML, and
                // turned into a false result.
                exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Deserializes an entity from an XML string.
        /// </summary>
        /// <param name="xml">The serialized entity.</param>
        /// <param name="obj">The deserialized entity.</param>
        /// <returns>A boolean value indicating whether the deserialization was successful.</returns>
        public static bool Deserialize(string xml, out T obj)
        {
            System.Exception exception = null;
            return Deserialize(xml, out obj, out exception);
        }

        /// <summary>
        /// Deserializes an entity from an XML string.
        /// </summary>
        /// <param name="xml">The serialized entity.</param>
        /// <returns>The deserialized entity.</returns>
        public static T Deserialize(string xml)
        {
            StringReader stringReader = null;
            try
            {
                stringReader = new StringReader(xml);
                // A null xml makes StringReader throw ArgumentNullException; the reader is
                // disposed in the finally block once parsing ends or fails.
                return (T)Serializer.Deserialize(XmlTextReader.Create(stringReader));
            }
            finally
            {
                if (stringReader != null)
                {
                    stringReader.Dispose();
                }
            }
        }
    }
}
