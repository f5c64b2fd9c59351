/*
 * Serializes the address and mask as IPV-4-ADDRESS and IPV-4-ADDRESS-MASK children after the base
 * elements, and reads them back in that fixed order. Reading is positional: each block consumes
 * its element only if the reader is currently on it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Implementation of the class StreamFilterIpv4Address.
    /// </summary>
    public partial class StreamFilterIpv4Address
    {
        #region Methods
        /// <inheritdoc />
        public override void WriteElementsAsXml (XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // Null fields are omitted; an address that failed validation is still written.
            if (this._ipv4Address != null)
            {
                xmlWriter.WriteStartElement(@"IPV-4-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Ipv4Address);
                xmlWriter.WriteEndElement();
            }

            if (this._ipv4AddressMask != null)
            {
                xmlWriter.WriteStartElement(@"IPV-4-ADDRESS-MASK", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Ipv4AddressMask);
                xmlWriter.WriteEndElement();
            }
        }

        /// <inheritdoc />
        public override void ReadElementsFromXml (XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Order matters here. If the mask element comes first, this test fails and the mask
            // block consumes the mask. The address element is then left for whatever reads next.
            if (xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, @"IPV-4-ADDRESS"))
            {
                // An empty <IPV-4-ADDRESS/> leaves Ipv4Address unchanged.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"IPV-4-ADDRESS");
                    this.Ipv4Address = xmlReader.ReadContentAsString();
                }

                // Moves past the end tag, or the empty element, so the mask check sees the next
                // sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, @"IPV-4-ADDRESS-MASK"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"IPV-4-ADDRESS-MASK");
                    this.Ipv4AddressMask = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }
        }
        #endregion
    }
}
