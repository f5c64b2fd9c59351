using System;
using System.IO;
using System.Xml;
using torneTec.SessionManager.Grpc.Broker.Properties;

namespace torneTec.SessionManager.Grpc.Broker
{
    /// <summary>
    /// This class can be used to create and handle an <c>XmlReader</c> with
    /// validation against embedded xsd string.
    /// </summary>
    internal static class XmlValidator
    {
        /// <summary>
        /// Backing field for <c>ReaderSettings</c> property.
        /// </summary>
        private static XmlReaderSettings readerSettings;

        /// <summary>
        /// Gets the <c>XmlReaderSettings</c> which have been configured to validate xml against embedded xsd string.
        /// </summary>
        /// <remarks>
        /// For more details see: https://docs.microsoft.com/en-us/dotnet/standard/data/xml/how-to-validate-xml-when-using-schema-object-model
        /// </remarks>
        private static XmlReaderSettings ReaderSettings
        {
            get
            {
                try
                {
                    // Lazy initialization without a lock; concurrent first callers may each build
                    // settings, and the last write wins.
                    if (readerSettings == null)
                    {
                        var schemaReader = XmlReader.Create(new StringReader(Resources.SessionManager_Grpc_SupportedServices));

                        readerSettings = new XmlReaderSettings();
                        readerSettings.Schemas.Add(null, schemaReader);
                        readerSettings.ValidationType = ValidationType.Schema;
                    }
                }
                catch (Exception ex)
                {
                    // After a failure the next access retries building the settings, because the
                    // field is reset to null.
                    readerSettings = null;
                    Logger.Instance.WriteExceptionLogEntry(typeof(XmlValidator), true, "Property ReaderSettings will still be uninitialized and remain null.", ex, nameof(ReaderSettings));
                }

                return readerSettings;
            }
        }

        /// <summary>
        /// Get an <c>XmlDocument</c> built from the xml file specified as param <c>xmlFilePath</c>.
        /// </summary>
        /// <param name="xmlFilePath">The complete path to the xml file to be read as <c>XmlDocument</c>.</param>
        /// <returns>
        /// The <c>XmlDocument</c> built from the xml file. Param value <c>null</c> is returned when an error occurs.
        /// </returns>
        internal static XmlDocument CreateXmlDocument(string xmlFilePath)
        {
            XmlDocument xmlDocument;

            try
            {
                var xmlFileInfo = new FileInfo(xmlFilePath);

                if (!xmlFileInfo.Exists)
                {
                    // No return follows, so execution continues and XmlReader.Create throws for
                    // the missing file, ending in the catch and a null result.
                    Logger.Instance.WriteErrorLogEntry(typeof(XmlValidator), "File " + xmlFilePath + " does not exist. Method will return null.", nameof(CreateXmlDocument));
                }

                // With null ReaderSettings the reader falls back to defaults, so the document
                // loads without schema validation.
                var reader = XmlReader.Create(xmlFileInfo.FullName, ReaderSettings);
                xmlDocument = new XmlDocument();
                xmlDocument.Load(reader);
            }
            catch (Exception ex)
            {
                xmlDocument = null;
                Logger.Instance.WriteExceptionLogEntry(typeof(XmlValidator), true, "Method will return null.", ex, nameof(CreateXmlDocument));
            }

            return xmlDocument;
        }
    }
}
