/*
 * Writes and reads the XML child elements of a container value in a fixed order: INDEX,
 * DEFINITION-REF, PARAMETER-VALUES, REFERENCE-VALUES, SUB-CONTAINERS and VARIATION-POINT, all in
 * the AUTOSAR namespace. Both directions first hand over to the base class for the inherited
 * elements, so these elements follow them. The reader tests for each element in that same order
 * with no backtracking, so each one is optional but an out-of-order element is not taken by these
 * checks. Mixed-type lists are tagged per item by runtime type, and nested sub-containers recurse
 * through their own write and read methods.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    /// <summary>
    /// Represents a Container definition in the ECU Configuration Description.
    /// </summary>
    public partial class EcucContainerValue
    {
        #region Serialization

        /// <override></override>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first so that the order matches what
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            // Reads the field so that INDEX is omitted when no index was ever set.
            if (_index != null)
            {
                xmlWriter.WriteStartElement("INDEX", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Index);
                xmlWriter.WriteEndElement();
            }

            // The getter never yields null, so the path test decides: a reference with an empty or
            // null target path is not written.
            if (this.DefinitionRef != null && !String.IsNullOrEmpty(this.DefinitionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DEFINITION-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.DefinitionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // An empty collection produces no wrapper element at all, and the reader then adds
            // nothing.
            if (ParameterValues.Count > 0)
            {
                xmlWriter.WriteStartElement("PARAMETER-VALUES", XmlFormatHelpers.ArNamespaceUrl);

                var it = ParameterValues.GetEnumerator();

                // Items are written in collection order, each tagged by its runtime interface. The
                // inner loops share one enumerator, and each loop consumes a run of consecutive
                // items of its kind. Example: numerical, textual, numerical is written as three
                // elements in that order, with the outer loop repeating for the last item.
                bool advance = it.MoveNext();
                while (advance)
                {
                    advance = false;
                    // Interfaces are tested in the order add-info, numerical, textual, so an item
                    // matching more than one of them gets the first matching tag.
                    var addInfoParamValue = it.Current as IEcucAddInfoParamValue;
                    while (addInfoParamValue != null)
                    {
                        xmlWriter.WriteStartElement("ECUC-ADD-INFO-PARAM-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                        addInfoParamValue.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        advance = it.MoveNext();
                        addInfoParamValue = it.Current as IEcucAddInfoParamValue;
                    }
                    var numericalParamValue = it.Current as IEcucNumericalParamValue;
                    while (numericalParamValue != null)
                    {
                        xmlWriter.WriteStartElement("ECUC-NUMERICAL-PARAM-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                        numericalParamValue.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        advance = it.MoveNext();
                        numericalParamValue = it.Current as IEcucNumericalParamValue;
                    }
                    var textualParamValue = it.Current as IEcucTextualParamValue;
                    while (textualParamValue != null)
                    {
                        xmlWriter.WriteStartElement("ECUC-TEXTUAL-PARAM-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                        textualParamValue.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        advance = it.MoveNext();
                        textualParamValue = it.Current as IEcucTextualParamValue;
                    }
                }
                xmlWriter.WriteEndElement();
            }

            if (ReferenceValues.Count > 0)
            {
                xmlWriter.WriteStartElement("REFERENCE-VALUES", XmlFormatHelpers.ArNamespaceUrl);

                var it = ReferenceValues.GetEnumerator();

                bool advance = it.MoveNext();
                while (advance)
                {
                    advance = false;
                    // Instance references are tested before plain references, using the same
                    // run-based walk as the parameter values.
                    var instanceReferenceValue = it.Current as IEcucInstanceReferenceValue;
                    while (instanceReferenceValue != null)
                    {
                        xmlWriter.WriteStartElement("ECUC-INSTANCE-REFERENCE-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                        instanceReferenceValue.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        advance = it.MoveNext();
                        instanceReferenceValue = it.Current as IEcucInstanceReferenceValue;
                    }
                    var referenceValue = it.Current as IEcucReferenceValue;
                    while (referenceValue != null)
                    {
                        xmlWriter.WriteStartElement("ECUC-REFERENCE-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                        referenceValue.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();

                        advance = it.MoveNext();
                        referenceValue = it.Current as IEcucReferenceValue;
                    }
                }
                xmlWriter.WriteEndElement();
            }

            if (SubContainers.Count > 0)
            {
                xmlWriter.WriteStartElement("SUB-CONTAINERS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (IEcucContainerValue child in SubContainers)
                {
                    // Each child is wrapped here and writes its own content, so the nesting depth
                    // of the XML follows the container tree.
                    xmlWriter.WriteStartElement("ECUC-CONTAINER-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

        }

        /// <override></override>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base consumes the inherited elements and leaves the reader on the first element
            // it does not handle.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INDEX")
            {
                // An empty INDEX element leaves Index unchanged. Otherwise the text is read and
                // passed through the validating setter.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "INDEX");
                    Index = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag, or past the empty element, to the next sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFINITION-REF")
            {
                // Reads into the lazily created reference; the following Read steps past its end.
                DefinitionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PARAMETER-VALUES")
            {
                // Each recognised child appends a new entry of the matching type, so document
                // order becomes collection order. Any other node goes to the unexpected-node
                // handler.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-ADD-INFO-PARAM-VALUE")
                        {
                            ParameterValues.AddNewEcucAddInfoParamValue().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-NUMERICAL-PARAM-VALUE")
                        {
                            ParameterValues.AddNewEcucNumericalParamValue().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-TEXTUAL-PARAM-VALUE")
                        {
                            ParameterValues.AddNewEcucTextualParamValue().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "PARAMETER-VALUES")
                        {
                            // Leaves the reader on the end tag; the Read after the loop steps past
                            // it.
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PARAMETER-VALUES");
                        }
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REFERENCE-VALUES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-INSTANCE-REFERENCE-VALUE")
                        {
                            ReferenceValues.AddNewEcucInstanceReferenceValue().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-REFERENCE-VALUE")
                        {
                            ReferenceValues.AddNewEcucReferenceValue().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "REFERENCE-VALUES")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REFERENCE-VALUES");
                        }
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SUB-CONTAINERS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-CONTAINER-VALUE")
                        {
                            // AddNew creates the nested container, which then reads its own
                            // subtree recursively.
                            SubContainers.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SUB-CONTAINERS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SUB-CONTAINERS");
                        }
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Any earlier variation point is replaced by a new one linked to this container
                // before its content is read.
                this.VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);

                xmlReader.Read();
            }
        }
        #endregion
    }
}
