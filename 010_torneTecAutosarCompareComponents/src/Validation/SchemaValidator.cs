using DSA = torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

using torneTec.AutosarCompare.Components.Comparator.Comparisons.Extensions;
using torneTec.AutosarCompare.Core.Environment;
using torneTec.AutosarCompare.Core.Text;
using System.IO;
using System.Xml.Linq;
using System.Xml.Schema;

namespace torneTec.AutosarCompare.Components.Comparator.Validation
{
    internal class SchemaValidator
    {
        /// <summary>
        /// One validator per base schema file, because compiling an XmlSchemaSet is costly. The
        /// dictionary has no locking, so Get is only usable from a single thread at a time.
        /// </summary>
        private static Dictionary<string, SchemaValidator> schemaValidators = new Dictionary<string, SchemaValidator>();

        public static SchemaValidator Get(ISchemaDescriptor schemaDescriptor)
        {
            // Validators are keyed by the base descriptor's schema file, so derived descriptors
            // sharing one base reuse a single compiled set.
            schemaDescriptor = schemaDescriptor.GetBaseDescriptor();
            string key = schemaDescriptor.SchemaFile;
            if (schemaValidators.TryGetValue(key, out SchemaValidator schemaValidator))
            {
                return schemaValidator;
            }

            SchemaValidator result = new SchemaValidator(schemaDescriptor);
            schemaValidators.Add(key, result);
            return result;
        }

        /// <summary>
        /// Gets the ISchemaDescriptor that describes the Autosar schema that this schema validator validates for.
        /// </summary>
        public ISchemaDescriptor SchemaDescriptor { get; }

        /// <summary>
        /// Gets the <see cref="XmlSchemaSet"/> of the schema associated with the current <see cref="SchemaDescriptor"/>.
        /// </summary>
        private XmlSchemaSet SchemaSet { get; }

        private SchemaValidator(ISchemaDescriptor schemaDescriptor)
        {
            this.SchemaDescriptor = schemaDescriptor.GetBaseDescriptor();
            // Events raised while compiling the schema are ignored.
            this.SchemaSet = SchemaDescriptor.GetCompiledXmlSchemaSet((sender, eventArgs) => { });
        }

        /// <summary>
        /// Validates the specified <see cref="IAutosarXmlDocument"/> for the schema represented by the current <see cref="SchemaDescriptor"/>.
        /// </summary>
        /// <param name="doc">The <see cref="IAutosarXmlDocument"/> to validate.</param>
        /// <returns>A list of <see cref="SchemaValidationError"/> objects that hold all error messages and the
        /// location of the error.
        /// </returns>
        public List<SchemaValidationError> Validate(IAutosarXmlDocument doc)
        {
            List<(object sender, ValidationEventArgs e)> validationEvents = new List<(object sender, ValidationEventArgs e)>();
            // The document is serialized to a temporary file and reloaded as an XDocument, so the
            // validator sees the written XML. The file is deleted when the stream closes.
            using (FileStream fileStream = WriteDocToStream(doc))
            {
                XDocument xDoc = XDocument.Load(fileStream);
                xDoc.Validate(this.SchemaSet, (sender, eventArgs) =>
                {
                    validationEvents.Add((sender, eventArgs));
                });
            }

            // Warnings are collected here but dropped in CreateResult. Only errors are reported.
            return CreateResult(doc, validationEvents);
        }

        private static List<SchemaValidationError> CreateResult(IAutosarXmlDocument doc,
            IEnumerable<(object sender, ValidationEventArgs e)> validationEvents)
        {
            List<SchemaValidationError> result = new List<SchemaValidationError>();
            foreach ((object sender, ValidationEventArgs eventArgs) in validationEvents.Where(e => e.e.Severity == XmlSeverityType.Error))
            {
                object eventSource = sender;
                // An attribute error is attributed to the element that owns it.
                if (eventSource is XAttribute sourceAttribute)
                {
                    eventSource = sourceAttribute.Parent;
                }

                if (eventSource is XElement sourceElement)
                {
                    IEnumerable<string> autosarPath = GetAutosarPath(sourceElement, out XElement firstNamedAncestor);
                    // Highlight informational purpose only: list the path from the first named ancestor (representing a child of the blamed Autosar
                    // object) to the invalid element
                    string relativeChildPath = null;
                    // relativeChildPath stays null when the failing element carries its own
                    // SHORT-NAME.
                    if (firstNamedAncestor != null && firstNamedAncestor != sourceElement)
                    {
                        relativeChildPath = string.Join("/", sourceElement.GetPathToAncestor(firstNamedAncestor).Select(TransformToDisplayName));
                    }

                    // If the path cannot be fully resolved, the deepest object that was resolved
                    // is blamed, falling back to the root.
                    IAutosarObject autosarObject = FindAutosarObject(doc, autosarPath, out bool exactMatch);
                    result.Add(new SchemaValidationError(autosarObject, relativeChildPath, eventArgs.Message));
                }
                else
                {
                    result.Add(new SchemaValidationError(eventArgs.Message));
                }
            }

            return result;
        }

        private static string TransformToDisplayName((string name, int? index) node)
        {
            // Example: ("SUB-ELEMENTS", 2) is displayed as "SubElements[2]". A null index adds no
            // suffix.
            return node.name.AutosarXmlToCamelCase() + (node.index.HasValue ? $"[{node.index}]" : "");
        }

        /// <summary>
        /// Gets an enumeration of the values of SHORT-NAME child elements of the specified XElement object and its ancestors.
        /// </summary>
        /// <param name="element">The XElement object for which the SHORT-NAME values shall be returned.</param>
        /// <param name="firstNamedAncestor">The first element, starting with the specified XElement object itself and
        /// going up through its ancestors, having a SHORT-NAME element.</param>
        /// <returns>An enumeration of the SHORT-NAME values of the specified XElement object and its ancestors..</returns>
        private static IEnumerable<string> GetAutosarPath(XElement element, out XElement firstNamedAncestor)
        {
            firstNamedAncestor = null;
            List<string> result = new List<string>();
            // Walks from the element up to the document root, collecting each SHORT-NAME child.
            // firstNamedAncestor is the nearest one found, including the element itself.
            for (XElement currentElement = element; currentElement != null; currentElement = currentElement.Parent)
            {
                XElement e = currentElement.Elements().FirstOrDefault(e => e.Name.LocalName == "SHORT-NAME");
                if (e != null)
                {
                    result.Add(e.Value);
                    if (firstNamedAncestor == null)
                        firstNamedAncestor = currentElement;
                }
            }

            // Values were collected leaf-first. Reversing yields a root-first path, e.g. ["Pkg",
            // "Comp"].
            result.Reverse();
            return result;
        }

        private static IAutosarObject FindAutosarObject(IAutosarXmlDocument doc, IEnumerable<string> autosarPath, out bool exactMatch)
        {
            IAutosarObject result = doc.RootElement; // the root element is the fallback if nothing is found
            foreach (string name in autosarPath)
            {
                // Each step looks up a child by short name relative to the previously found
                // object.
                IAutosarObject o = result[name];
                if (o == null)
                {
                    exactMatch = false;
                    return result;
                }

                result = o;
            }
            exactMatch = true;
            return result;
        }

        private static FileStream WriteDocToStream(IAutosarXmlDocument doc)
        {
            // A unique name per call, so concurrent validations do not collide in the temp
            // directory.
            string filePath = Path.Combine(AppEnvironment.TempDir, $"Validation_{Guid.NewGuid()}.arxml");

            using (FileStream fileStream = new FileStream(filePath, FileMode.Create))
            {
                doc.WriteXmlStream(fileStream);
            }
            // FileShare.None and DeleteOnClose make the file exclusive to the returned stream, and
            // the file is removed once the caller disposes it.
            return new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.None, 4096, FileOptions.DeleteOnClose);
        }
    }
}
