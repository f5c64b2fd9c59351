/*
 * Emits the address and mask as MAC-ADDRESS and MAC-ADDRESS-MASK children after the base elements,
 * and reads them back in the same order. Each read block runs only when the reader sits on its
 * element.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Implementation of the class StreamFilterMacAddress.
    /// </summary>
    public partial class StreamFilterMacAddress
    {
        #region Methods
        /// <inheritdoc />
        public override void WriteElementsAsXml (XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // Null values are left out; an address that failed validation is still written.
            if (this._macAddress != null)
            {
                xmlWriter.WriteStartElement(@"MAC-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MacAddress);
                xmlWriter.WriteEndElement();
            }

            if (this._macAddressMask != null)
            {
                xmlWriter.WriteStartElement(@"MAC-ADDRESS-MASK", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MacAddressMask);
                xmlWriter.WriteEndElement();
            }
        }

        /// <inheritdoc />
        public override void ReadElementsFromXml (XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Matching is positional. If MAC-ADDRESS-MASK comes first, this block is skipped and
            // the mask block reads the mask. The address element is then left unread here.
            if (xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, @"MAC-ADDRESS"))
            {
                // An empty <MAC-ADDRESS/> leaves MacAddress as it was.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"MAC-ADDRESS");
                    this.MacAddress = xmlReader.ReadContentAsString();
                }

                // Moves beyond the end tag or the empty element, so the mask check sees the next
                // sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, @"MAC-ADDRESS-MASK"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"MAC-ADDRESS-MASK");
                    this.MacAddressMask = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }
        }
        #endregion
    }
}
