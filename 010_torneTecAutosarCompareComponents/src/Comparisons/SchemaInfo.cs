/*
 * Describes an Autosar document's schema file name together with the schema file of its base
 * descriptor, which is used for validation. The schema is flagged as unsupported when the two
 * names differ.
 */
using torneTec.AutosarCompare.Components.Comparator.Comparisons.Extensions;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.AutosarCompare.Components.Comparator.Comparisons
{
    internal class SchemaInfo : ISchemaInfo
    {
        public string SchemaName { get; }

        public bool HasUnsupportedSchemaName { get; }

        public string ValidationSchemaName { get; }

        public SchemaInfo(IAutosarXmlDocument doc)
        {
            var descriptor = doc.SchemaDescriptor;
            var valDescriptor = descriptor.GetBaseDescriptor();
            SchemaName = descriptor.SchemaFile;
            ValidationSchemaName = valDescriptor.SchemaFile;

            HasUnsupportedSchemaName = SchemaName != ValidationSchemaName;
        }

        /// <summary>
        /// When the names differ, the text reads like "X (Y)", with the schema name first and the
        /// validation schema in parentheses; otherwise it is only the schema name.
        /// </summary>
        public override string ToString()
        {
            if (HasUnsupportedSchemaName)
            {
                return $"{SchemaName} ({ValidationSchemaName})";
            }
            else
            {
                return SchemaName;
            }
        }
    }
}
