/*
 * Writes StreamId as a STREAM-ID child after the base elements and reads it back from the same
 * position, but only when the reader is on that element.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Implementation of the class StreamFilterIeee1722Tp.
    /// </summary>
    public partial class StreamFilterIeee1722Tp
    {
        #region Methods
        /// <inheritdoc />
        public override void WriteElementsAsXml (XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // A null StreamId writes no element; an empty string writes an empty one.
            if (this._streamId != null)
            {
                xmlWriter.WriteStartElement(@"STREAM-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.StreamId);
                xmlWriter.WriteEndElement();
            }
        }

        /// <inheritdoc />
        public override void ReadElementsFromXml (XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, @"STREAM-ID"))
            {
                // For <STREAM-ID/> the setter is skipped and StreamId keeps its earlier value.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"STREAM-ID");
                    this.StreamId = xmlReader.ReadContentAsString();
                }

                // Steps past the end tag, or past the empty element, so the next reader starts at
                // the following sibling.
                xmlReader.Read();
            }
        }
        #endregion
    }
}
