/*
 * Writes the address and mask as IPV-6-ADDRESS and IPV-6-ADDRESS-MASK children after the base
 * elements, and reads them back in that same order. Each read block acts only when the reader is
 * positioned on its own element.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Implementation of the class StreamFilterIpv6Address.
    /// </summary>
    public partial class StreamFilterIpv6Address
    {
        #region Methods
        /// <inheritdoc />
        public override void WriteElementsAsXml (XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            // A null field produces no element; an address that failed validation is still
            // written.
            if (this._ipv6Address != null)
            {
                xmlWriter.WriteStartElement(@"IPV-6-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Ipv6Address);
                xmlWriter.WriteEndElement();
            }

            if (this._ipv6AddressMask != null)
            {
                xmlWriter.WriteStartElement(@"IPV-6-ADDRESS-MASK", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Ipv6AddressMask);
                xmlWriter.WriteEndElement();
            }
        }

        /// <inheritdoc />
        public override void ReadElementsFromXml (XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Because matching depends on position, a mask that comes before the address skips
            // this block. The mask block then takes the mask, and the address element is left
            // unread here.
            if (xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, @"IPV-6-ADDRESS"))
            {
                // An empty <IPV-6-ADDRESS/> keeps the previous Ipv6Address.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"IPV-6-ADDRESS");
                    this.Ipv6Address = xmlReader.ReadContentAsString();
                }

                // Advances past the end tag or the empty element so the mask test looks at the
                // next sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && string.Equals(xmlReader.LocalName, @"IPV-6-ADDRESS-MASK"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"IPV-6-ADDRESS-MASK");
                    this.Ipv6AddressMask = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }
        }
        #endregion
    }
}
