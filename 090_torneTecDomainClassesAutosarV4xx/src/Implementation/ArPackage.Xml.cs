using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// XML reading and writing of ArPackage (AR-PACKAGE): the identifiable part is handled by the
	/// base, then VARIATION-POINT, REFERENCE-BASES, ELEMENTS and AR-PACKAGES in schema order.
	/// </summary>
	public partial class ArPackage
	{
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// The base writes the identifiable part first. ReadElementsFromXml reads in this same
			// order, so a section moved here must move there too.
			base.WriteElementsAsXml(xmlWriter);

			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}

			if (ReferenceBases.Count > 0)
			{
				xmlWriter.WriteStartElement("REFERENCE-BASES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (IReferenceBase child in ReferenceBases)
				{
					xmlWriter.WriteStartElement("REFERENCE-BASE", XmlFormatHelpers.ArNamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			if (Elements.Count > 0)
			{
				// Each element is written under the XML name of its own type.
				xmlWriter.WriteStartElement("ELEMENTS", XmlFormatHelpers.ArNamespaceUrl);
				foreach (GalroDorPackage_Element child in Elements)
				{
					xmlWriter.WriteStartElement(child.GetTypeDescriptor().XsdName, XmlFormatHelpers.ArNamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}

			if (ArPackages.Count > 0)
			{
				xmlWriter.WriteStartElement("AR-PACKAGES", XmlFormatHelpers.ArNamespaceUrl);
				foreach (GalroDorPackage child in ArPackages)
				{
					xmlWriter.WriteStartElement("AR-PACKAGE", XmlFormatHelpers.ArNamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
			{
				CreateVariationPoint().ReadFromXml(xmlReader);
				// Steps past the VARIATION-POINT element so the next check sees the following
				// sibling.
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-BASES")
			{
				// An empty element has no separate end tag, so the single Read after this block is
				// enough to skip it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-BASE")
						{
							ReferenceBases.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "REFERENCE-BASES")
						{
							break;
						}
						else
						{
							// The loop only ends on the REFERENCE-BASES end tag, so this call has
							// to move the reader forward or throw.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REFERENCE-BASES");
						}
					}
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ELEMENTS")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ELEMENTS")
						{
							break;
						}
						// Text, comments and other non-element nodes get no child and go to
						// unexpected-node handling.
						GalroDorPackage_Element child = xmlReader.NodeType == XmlNodeType.Element ? CreateElement(xmlReader.LocalName) : null;
						if (child != null)
						{
							// The child is added before it is read, so it stays in Elements even
							// if reading it throws partway.
							Elements.Add(child);
							child.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ELEMENTS");
						}
					}
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AR-PACKAGES")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AR-PACKAGE")
						{
							// No short name is set before reading.
							ArPackages.AddNew(null).ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "AR-PACKAGES")
						{
							break;
						}
						else
						{
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "AR-PACKAGES");
						}
					}
				}
				xmlReader.Read();
			}
		}

		/// <summary>
		/// Creates the package element for an XML element name through the factory: "SW-BASE-TYPE"
		/// becomes CreateSwBaseType. Null when the factory has no such element kind.
		/// </summary>
		private static GalroDorPackage_Element CreateElement(string xmlName)
		{
			var className = new System.Text.StringBuilder();
			// "SW-BASE-TYPE" gives "SwBaseType". Empty parts from leading, trailing or doubled
			// hyphens are skipped, so "A--B" gives "AB".
			foreach (string part in xmlName.Split('-'))
			{
				if (part.Length == 0) continue;
				className.Append(char.ToUpperInvariant(part[0]));
				className.Append(part.Substring(1).ToLowerInvariant());
			}
			try
			{
				// "as" also yields null when the created object is not a package element.
				return V4xxMain.Factory.CreateInstanceOf(className.ToString()) as GalroDorPackage_Element;
			}
			catch (AutosarArgumentOutOfRangeException)
			{
				// An unknown class name makes the factory throw. Mapping that to null sends the
				// caller to unexpected-node handling.
				return null;
			}
		}
	}
}
