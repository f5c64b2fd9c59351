/*
 * Validates an XML file against an XSD passed as text and returns true only when no errors were
 * collected. Load failures, malformed XML and schema errors become a single error holding just the
 * exception message, while each validation event becomes an error with the line and position the
 * sender reports.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger.Tools
{
    public class XmlValidator
    {
        public class XmlValidationError
        {
            public int? LineNumber { get; internal set; }

            public int? LinePosition { get; internal set; }

            public string Message { get; internal set; }
        }

        /// <summary>
        /// Null arguments throw ArgumentNullException before any file access.
        /// </summary>
        public static bool Validate(FileInfo file, string xsdContent, out IEnumerable<XmlValidationError> errors)
        {
            if (file == null)
            {
                throw new ArgumentNullException(nameof(file));
            }

            if (xsdContent == null)
            {
                throw new ArgumentNullException(nameof(xsdContent));
            }

            try
            {
                // SetLineInfo is needed so validation senders can report line and position; only
                // FileNotFoundException and XmlException are caught here, others propagate.
                return Validate(XDocument.Load(file.FullName, LoadOptions.SetLineInfo), xsdContent, out errors);
            }
            catch (FileNotFoundException e)
            {
                return ReportException(e, out errors);
            }
            catch (XmlException e)
            {
                return ReportException(e, out errors);
            }
        }

        private static bool Validate(XDocument document, string xsdContent, out IEnumerable<XmlValidationError> errors)
        {
            try
            {
                List<XmlValidationError> validationErrors = new();

                XmlSchemaSet schemas = new();

                // The schema is registered under the namespace found by GetTargetNamespace.
                schemas.Add(GetTargetNamespace(xsdContent), XmlReader.Create(new StringReader(xsdContent)));

                // The handler collects every reported event instead of letting validation throw,
                // so all problems in the document are returned together.
                document.Validate(schemas, (sender, args) => ParseError(sender, args, validationErrors));

                errors = validationErrors;

                // Success means the collected list is empty.
                return !validationErrors.Any();

            }
            catch (XmlSchemaException e)
            {
                return ReportException(e, out errors);
            }
        }

        /// <summary>
        /// Wraps a message-only error with null line and position and always returns false.
        /// </summary>
        private static bool ReportException(Exception e, out IEnumerable<XmlValidationError> errors)
        {
            errors = new List<XmlValidationError>()
            {
                new XmlValidationError()
                {
                    Message = e.Message
                }
            };

            return false;
        }

        private static string GetTargetNamespace(string xsdContent)
        {
            // Takes the first targetNamespace attribute anywhere in the text, e.g.
            // targetNamespace="urn:a" yields urn:a; none yields an empty string.
            Regex regex = new Regex("targetNamespace=\"([^\"]*)\"");

            Match match = regex.Match(xsdContent);
            
            if (match.Success)
            {
                return match.Groups[1].Value;
            }

            return string.Empty;
        }

        private static void ParseError(object sender, ValidationEventArgs args, List<XmlValidationError> validationErrors)
        {
            int? lineNumber = null;

            int? linePosition = null;

            // Line info is only filled when the sender implements IXmlLineInfo and has it, which
            // depends on the SetLineInfo load option.
            if (sender is IXmlLineInfo info && info.HasLineInfo())
            {
                lineNumber = info.LineNumber;

                linePosition = info.LinePosition;
            }

            validationErrors.Add(new XmlValidationError()
            {
                LineNumber = lineNumber,
                LinePosition = linePosition,
                Message = args.Message
            });
        }
    }
}
