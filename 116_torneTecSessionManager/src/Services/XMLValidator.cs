/*
 * Validation runs entirely in the constructor. Schema errors and warnings arrive through the event
 * handler, and a well-formedness failure arrives through the caught XmlException. Both land in one
 * list that HasErrors, Errors and GetErrorText read.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;

namespace torneTec.SessionManager.Services
{
    /// <summary>
    /// Validates an XML text against a schema text and collects the errors and warnings found.
    /// </summary>
    public class XMLValidator
    {
        private readonly List<string> errors = new List<string>();

        public XMLValidator(string xmlContent, string schemaContent)
        {
            var settings = new XmlReaderSettings { ValidationType = ValidationType.Schema };
            using (var schemaReader = XmlReader.Create(new StringReader(schemaContent)))
            {
                settings.Schemas.Add(null, schemaReader);
            }
            // Without this flag, warnings would go unreported. With it they land in errors too, so
            // HasErrors is true even when there are only warnings.
            settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
            // Because a handler is attached, schema errors are collected instead of thrown, so
            // reading continues and every one is recorded.
            settings.ValidationEventHandler += (sender, e) => errors.Add($"Line {e.Exception?.LineNumber}, position {e.Exception?.LinePosition}: {e.Message}");
            try
            {
                using (var reader = XmlReader.Create(new StringReader(xmlContent), settings))
                {
                    // Reading every node to the end is what drives validation; nothing is kept
                    // from the nodes.
                    while (reader.Read())
                    {
                    }
                }
            }
            catch (XmlException ex)
            {
                errors.Add($"Line {ex.LineNumber}, position {ex.LinePosition}: {ex.Message}");
            }
        }

        public bool HasErrors => errors.Count > 0;

        public IReadOnlyList<string> Errors => errors;

        /// <summary>All errors in one text, introduced by the name of the validated file.</summary>
        public string GetErrorText(string fileName)
        {
            var text = new StringBuilder();
            text.Append($"The file '{fileName}' is not valid:");
            foreach (string error in errors)
            {
                text.Append(' ').Append(error);
            }
            return text.ToString();
        }
    }
}
