using System.Xml;

namespace torneTec.Common.Windows.Frame.Utilities
{
	/// <summary>
	/// Provides methods for the <c>XmlWriter</c> class.
	/// </summary>
    internal static class XmlWriterMethods
	{
		/// <summary>
		/// Writes an attribute with the specified localName, namespaceURI, prefix or empty value if a null reference is specified.
		/// </summary>
		/// <param name="writer">The XML writer.</param>
		/// <param name="name">The attribute name.</param>
        /// <param name="value">The attribute value.</param>
        internal static void WriteAttribute(this XmlWriter writer, string name, string? value)
        {
            // Null is written as an empty attribute, which GetNormalizedAttribute reads back as
            // null.
            writer.WriteAttributeString(name, value ?? string.Empty);
		}


		/// <summary>
		/// Writes an attribute with the specified localName, namespaceURI, prefix.
		/// </summary>
		/// <param name="writer">The XML writer.</param>
		/// <param name="name">The attribute name.</param>
		/// <param name="value">The attribute value.</param>
		internal static void WriteAttribute(this XmlWriter writer, string name, bool value)
		{
			// Written as 1 or 0, both of which XmlReaderMethods.GetBoolean accepts.
			writer.WriteAttributeString(name, value ? "1" : "0");
		}
	}
}
