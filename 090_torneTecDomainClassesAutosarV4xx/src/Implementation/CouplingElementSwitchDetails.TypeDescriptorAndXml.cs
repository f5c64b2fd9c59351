/*
 * Gives CouplingElementSwitchDetails its type description, its name-based property access, child
 * deletion and XML reading and writing. The TypeDescriptor is built lazily and lists the realized
 * interfaces and the six properties this class adds. GetPropertyValue and SetPropertyValue handle
 * those same six names, but only after the base class has had the first chance. DeleteChild
 * detaches one child or, given null, every child. WriteElementsAsXml and ReadElementsFromXml
 * handle VariationPoint and the five collections after the base elements, in one fixed order that
 * the reader depends on.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    /// <summary>
    /// Collection of specific details for the CouplingElement of couplingType switch. [LifeCycleStatus = CANDIDATE!!!]
    /// </summary>
    public partial class CouplingElementSwitchDetails : 
        AutosarIdentifiableObject, 
        ICouplingElementSwitchDetails
    {
        /// <summary>
        /// Cached descriptor shared by all instances; it stays null until the TypeDescriptor getter
        /// first runs and is reused from then on.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// Gets the type descriptor for instances of this class type.
        /// </summary>
        /// <returns>
        /// The type descriptor.
        /// </returns>
        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access only; later calls return the same object, so anything
                // added to it afterwards is seen by every caller.
                if ((_typeDescriptor == null))
                {
                    // The field is assigned before its members are filled in, so the descriptor
                    // object already exists while the lines below populate it.
                    _typeDescriptor = new TypeDescriptor(typeof(CouplingElementSwitchDetails));
                    _typeDescriptor.XsdName = "COUPLING-ELEMENT-SWITCH-DETAILS";
                    _typeDescriptor.QualifiedName = "CouplingElementSwitchDetails";
                    _typeDescriptor.Description = "Collection of specific details for the CouplingElement of couplingType switch. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = "SwitchStreamIdentificationTables";
                    // Links to the base class descriptor, so members declared by
                    // AutosarIdentifiableObject are described there rather than repeated here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Eight interface descriptors are registered, starting with
                    // ICouplingElementSwitchDetails itself.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingElementSwitchDetailsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICouplingElementAbstractDetailsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are not created here but taken by name from the
                    // interface helper descriptors, so each property shares one descriptor object
                    // with its interface; the six names added are exactly the names handled in
                    // GetPropertyValue and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingElementSwitchDetailsHelper.TypeDescriptor.PropertyDescriptors["FlowMeterings"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingElementSwitchDetailsHelper.TypeDescriptor.PropertyDescriptors["StreamFilters"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingElementSwitchDetailsHelper.TypeDescriptor.PropertyDescriptors["StreamGates"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingElementSwitchDetailsHelper.TypeDescriptor.PropertyDescriptors["SwitchStreamIdentifications"]);
                    _typeDescriptor.PropertyDescriptors.Add(ICouplingElementSwitchDetailsHelper.TypeDescriptor.PropertyDescriptors["TrafficShaperGroups"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Determines the type descriptor of the type which it is called on.
        /// </summary>
        /// <returns>
        /// The type descriptor.
        /// </returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Instance entry point to the static descriptor, so a caller holding this object
            // through a base type still gets this class's descriptor and not the one hidden by the
            // static TypeDescriptor.
            return TypeDescriptor;
        }
        
        /// <summary>
        /// Gets a property value by its name.
        /// </summary>
        /// <param name="propertyName">
        /// Name of the property to get the value for.
        /// </param>
        /// <param name="found">
        /// If true, the property was found, otherwise not.
        /// </param>
        /// <returns>
        /// The property value.
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a name it knows is answered there and never
            // reaches the checks below.
            object propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return propertyValue;
            }
            // Names are compared with ordinal, case-sensitive string equality: "StreamGates" sets
            // found and returns the collection, while "streamGates" falls through to the end.
            if ((propertyName == "VariationPoint"))
            {
                found = true;
                return this.VariationPoint;
            }
            if ((propertyName == "FlowMeterings"))
            {
                found = true;
                // Collections are returned as the live objects, not as copies, so changing the
                // result changes this element; reading them through the getter also creates an
                // empty collection if none existed yet.
                return this.FlowMeterings;
            }
            if ((propertyName == "StreamFilters"))
            {
                found = true;
                return this.StreamFilters;
            }
            if ((propertyName == "StreamGates"))
            {
                found = true;
                return this.StreamGates;
            }
            if ((propertyName == "SwitchStreamIdentifications"))
            {
                found = true;
                return this.SwitchStreamIdentifications;
            }
            if ((propertyName == "TrafficShaperGroups"))
            {
                found = true;
                return this.TrafficShaperGroups;
            }
            // An unknown name sets found to false and yields null.
            found = false;
            return null;
        }
        
        /// <summary>
        /// Sets the given value as property value.
        /// </summary>
        /// <param name="propertyName">
        /// Name of the property to set the value for.
        /// </param>
        /// <param name="value">
        /// The new property value.
        /// </param>
        /// <returns>
        /// If true, the property was found, otherwise not.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties are tried first; a true result there ends the call.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if ((propertyName == "VariationPoint"))
            {
                // The as cast turns a value that is not an IVariationPoint into null, which clears
                // the variation point; going through the property setter also sets a non-null
                // value's ParentElement.
                this.VariationPoint = (value as IVariationPoint);
                return true;
            }
            if ((propertyName == "FlowMeterings"))
            {
                // The collection is emptied first and then refilled from value, so the call
                // replaces the contents rather than merging; value is expected to be a non-null
                // sequence of the entry type, since the result of the as cast is enumerated
                // directly.
                this.FlowMeterings.Clear();
                foreach (ISwitchFlowMeteringEntry item in (value as System.Collections.Generic.IEnumerable<ISwitchFlowMeteringEntry>))
                {
                    // Items go in one at a time through the collection's own Add, in the order the
                    // sequence yields them; the four collections below follow the same
                    // clear-then-add steps.
                    this.FlowMeterings.Add(item);
                }
                return true;
            }
            if ((propertyName == "StreamFilters"))
            {
                this.StreamFilters.Clear();
                foreach (ISwitchStreamFilterEntry item in (value as System.Collections.Generic.IEnumerable<ISwitchStreamFilterEntry>))
                {
                    this.StreamFilters.Add(item);
                }
                return true;
            }
            if ((propertyName == "StreamGates"))
            {
                this.StreamGates.Clear();
                foreach (ISwitchStreamGateEntry item in (value as System.Collections.Generic.IEnumerable<ISwitchStreamGateEntry>))
                {
                    this.StreamGates.Add(item);
                }
                return true;
            }
            if ((propertyName == "SwitchStreamIdentifications"))
            {
                this.SwitchStreamIdentifications.Clear();
                foreach (ISwitchStreamIdentification item in (value as System.Collections.Generic.IEnumerable<ISwitchStreamIdentification>))
                {
                    this.SwitchStreamIdentifications.Add(item);
                }
                return true;
            }
            if ((propertyName == "TrafficShaperGroups"))
            {
                this.TrafficShaperGroups.Clear();
                foreach (ISwitchAsynchronousTrafficShaperGroupEntry item in (value as System.Collections.Generic.IEnumerable<ISwitchAsynchronousTrafficShaperGroupEntry>))
                {
                    this.TrafficShaperGroups.Add(item);
                }
                return true;
            }
            // False tells the caller that neither the base class nor this class knows the property
            // name.
            return false;
        }
        
        /// <summary>
        /// Deletes a child element.
        /// </summary>
        /// <param name="objectToBeDeleted">
        /// Child element to be deleted or null if the whole parent element is deleted.
        /// </param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A given child is first asked to delete its own children, by passing it null, and is
            // flagged IsDeleted before this element looks it up among its members.
            if ((objectToBeDeleted != null))
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument matches every branch below, and each of them runs in turn, so a null
            // call resets every child.
            if (((objectToBeDeleted == null) 
                        || this.ShortNameFragments.Contains((objectToBeDeleted as IShortNameFragment))))
            {
                // Collection members are removed through the collection's DeleteChild; for a
                // specific child the method returns after the first member that holds it, so later
                // members are not examined.
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if ((objectToBeDeleted != null)) return;
            }
            {
                if (((objectToBeDeleted == null) 
                            || (this.LongName == objectToBeDeleted)))
                {
                    // Single-valued members are matched by reference and cleared by setting them
                    // to null.
                    this.LongName = null;
                    if ((objectToBeDeleted != null)) return;
                }
                {
                    if (((objectToBeDeleted == null) 
                                || (this.Desc == objectToBeDeleted)))
                    {
                        this.Desc = null;
                        if ((objectToBeDeleted != null)) return;
                    }
                    {
                        if (((objectToBeDeleted == null) 
                                    || (this.AdminData == objectToBeDeleted)))
                        {
                            this.AdminData = null;
                            if ((objectToBeDeleted != null)) return;
                        }
                        {
                            if (((objectToBeDeleted == null) 
                                        || (this.Introduction == objectToBeDeleted)))
                            {
                                this.Introduction = null;
                                if ((objectToBeDeleted != null)) return;
                            }
                            {
                                if (((objectToBeDeleted == null) 
                                            || this.Annotations.Contains((objectToBeDeleted as IAnnotation))))
                                {
                                    this.Annotations.DeleteChild(objectToBeDeleted);
                                    if ((objectToBeDeleted != null)) return;
                                }
                                {
                                    // Cleared through the property setter; assigning null there
                                    // changes no ParentElement.
                                    if (((objectToBeDeleted == null) 
                                                || (this.VariationPoint == objectToBeDeleted)))
                                    {
                                        this.VariationPoint = null;
                                        if ((objectToBeDeleted != null)) return;
                                    }
                                    {
                                        if (((objectToBeDeleted == null) 
                                                    || this.FlowMeterings.Contains((objectToBeDeleted as ISwitchFlowMeteringEntry))))
                                        {
                                            this.FlowMeterings.DeleteChild(objectToBeDeleted);
                                            if ((objectToBeDeleted != null)) return;
                                        }
                                        {
                                            if (((objectToBeDeleted == null) 
                                                        || this.StreamFilters.Contains((objectToBeDeleted as ISwitchStreamFilterEntry))))
                                            {
                                                this.StreamFilters.DeleteChild(objectToBeDeleted);
                                                if ((objectToBeDeleted != null)) return;
                                            }
                                            {
                                                if (((objectToBeDeleted == null) 
                                                            || this.StreamGates.Contains((objectToBeDeleted as ISwitchStreamGateEntry))))
                                                {
                                                    this.StreamGates.DeleteChild(objectToBeDeleted);
                                                    if ((objectToBeDeleted != null)) return;
                                                }
                                                {
                                                    if (((objectToBeDeleted == null) 
                                                                || this.SwitchStreamIdentifications.Contains((objectToBeDeleted as ISwitchStreamIdentification))))
                                                    {
                                                        this.SwitchStreamIdentifications.DeleteChild(objectToBeDeleted);
                                                        if ((objectToBeDeleted != null)) return;
                                                    }
                                                    {
                                                        // This is the only check that can end in the
                                                        // exception: a non-null object that no earlier
                                                        // member held and that TrafficShaperGroups does not
                                                        // contain reaches the else branch.
                                                        if (((objectToBeDeleted == null) 
                                                                    || this.TrafficShaperGroups.Contains((objectToBeDeleted as ISwitchAsynchronousTrafficShaperGroupEntry))))
                                                        {
                                                            this.TrafficShaperGroups.DeleteChild(objectToBeDeleted);
                                                        }
                                                        else
                                                        {
                                                            // With a null argument this branch is never reached,
                                                            // because the null test above is true.
                                                            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Exports the elements of the current object as XML.
        /// </summary>
        /// <param name="xmlWriter">
        /// XML writer to write to.
        /// </param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base implementation.
            base.WriteElementsAsXml(xmlWriter);
            // Child elements follow the base elements in a fixed order, VARIATION-POINT and then
            // the five list wrappers, which is the same order ReadElementsFromXml expects.
            if ((this.VariationPoint != null))
            {
                // The start and end tags are written here around the variation point's own output,
                // so the element name is chosen by this class.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty list writes no wrapper at all, so an empty FLOW-METERINGS element is never
            // produced; reading Count also creates the collection if it did not exist.
            if ((this.FlowMeterings.Count > 0))
            {
                xmlWriter.WriteStartElement("FLOW-METERINGS", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each entry to the concrete SwitchFlowMeteringEntry class, so
                // the collection is expected to hold that class; each entry gets its own
                // SWITCH-FLOW-METERING-ENTRY element inside the wrapper.
                foreach (SwitchFlowMeteringEntry switchFlowMeteringEntry in this.FlowMeterings)
                {
                    xmlWriter.WriteStartElement("SWITCH-FLOW-METERING-ENTRY", XmlFormatHelpers.ArNamespaceUrl);
                    switchFlowMeteringEntry.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.StreamFilters.Count > 0))
            {
                xmlWriter.WriteStartElement("STREAM-FILTERS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (SwitchStreamFilterEntry switchStreamFilterEntry in this.StreamFilters)
                {
                    xmlWriter.WriteStartElement("SWITCH-STREAM-FILTER-ENTRY", XmlFormatHelpers.ArNamespaceUrl);
                    switchStreamFilterEntry.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Stream gates, stream identifications and traffic shaper groups use the same
            // wrapper-and-item layout as above, each with its own wrapper and item tag names.
            if ((this.StreamGates.Count > 0))
            {
                xmlWriter.WriteStartElement("STREAM-GATES", XmlFormatHelpers.ArNamespaceUrl);
                foreach (SwitchStreamGateEntry switchStreamGateEntry in this.StreamGates)
                {
                    xmlWriter.WriteStartElement("SWITCH-STREAM-GATE-ENTRY", XmlFormatHelpers.ArNamespaceUrl);
                    switchStreamGateEntry.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.SwitchStreamIdentifications.Count > 0))
            {
                xmlWriter.WriteStartElement("SWITCH-STREAM-IDENTIFICATIONS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (SwitchStreamIdentification switchStreamIdentification in this.SwitchStreamIdentifications)
                {
                    xmlWriter.WriteStartElement("SWITCH-STREAM-IDENTIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                    switchStreamIdentification.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.TrafficShaperGroups.Count > 0))
            {
                xmlWriter.WriteStartElement("TRAFFIC-SHAPER-GROUPS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (SwitchAsynchronousTrafficShaperGroupEntry switchAsynchronousTrafficShaperGroupEntry in this.TrafficShaperGroups)
                {
                    xmlWriter.WriteStartElement("SWITCH-ASYNCHRONOUS-TRAFFIC-SHAPER-GROUP-ENTRY", XmlFormatHelpers.ArNamespaceUrl);
                    switchAsynchronousTrafficShaperGroupEntry.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Sets the object property values from the element's child elements in the given XML reader.
        /// </summary>
        /// <param name="xmlReader">
        /// XML reader to read from.
        /// </param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Base implementation.
            base.ReadElementsFromXml(xmlReader);
            // Each block looks once at the node the reader is on now, in the order the writer
            // uses; a child element that arrives out of this order is not read by this method, and
            // a missing one is simply skipped.
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                // CreateVariationPoint replaces any existing variation point with a fresh one from
                // the factory and makes this element its parent before it reads its content.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read(); // Read over the end tag of the current element.
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "FLOW-METERINGS")))
            {
                // A self-closing FLOW-METERINGS element has no children and no end tag, so the
                // loop is skipped and the single Read after it moves past the empty element.
                if ((xmlReader.IsEmptyElement == false))
                {
                    // Moves from the wrapper's start tag to its first child node.
                    xmlReader.Read();
                    // Read over the start tag of the current element.
                    for (
                    ; true; 
                    )
                    {
                        // The loop ends only on the FLOW-METERINGS end tag; entries are handled as
                        // they come, and any other node is passed to HandleUnexpectedXmlNode.
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "SWITCH-FLOW-METERING-ENTRY")))
                        {
                            // AddNew(null) appends a new entry and the entry reads its own
                            // element; entries already in the collection are kept, so reading into
                            // a filled object adds to it.
                            this.FlowMeterings.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read(); // Read over the end tag of the current element.
                        }
                        else
                        {
                            // With two entry elements inside the wrapper the loop body runs three
                            // times: two passes add an entry each, and the third finds the end tag
                            // and breaks.
                            if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                        && (xmlReader.LocalName == "FLOW-METERINGS")))
                            {
                                break;
                            }
                            else
                            {
                                // After this call the loop tests whatever node the reader is then
                                // on, so progress past unexpected nodes depends on that call
                                // moving the reader.
                                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "FLOW-METERINGS");
                                continue;
                            }
                        }
                    }
                    // Read over the end tag of the current element.
                }
                // Moves past the wrapper's end tag, or past the self-closing element in the empty
                // case, so the reader rests on the next sibling for the following block.
                xmlReader.Read();
            }
            // STREAM-FILTERS, STREAM-GATES, SWITCH-STREAM-IDENTIFICATIONS and
            // TRAFFIC-SHAPER-GROUPS below go through the same start, loop and end steps as
            // FLOW-METERINGS, each with its own item tag.
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "STREAM-FILTERS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    // Read over the start tag of the current element.
                    for (
                    ; true; 
                    )
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "SWITCH-STREAM-FILTER-ENTRY")))
                        {
                            this.StreamFilters.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read(); // Read over the end tag of the current element.
                        }
                        else
                        {
                            if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                        && (xmlReader.LocalName == "STREAM-FILTERS")))
                            {
                                break;
                            }
                            else
                            {
                                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "STREAM-FILTERS");
                                continue;
                            }
                        }
                    }
                    // Read over the end tag of the current element.
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "STREAM-GATES")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    // Read over the start tag of the current element.
                    for (
                    ; true; 
                    )
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "SWITCH-STREAM-GATE-ENTRY")))
                        {
                            this.StreamGates.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read(); // Read over the end tag of the current element.
                        }
                        else
                        {
                            if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                        && (xmlReader.LocalName == "STREAM-GATES")))
                            {
                                break;
                            }
                            else
                            {
                                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "STREAM-GATES");
                                continue;
                            }
                        }
                    }
                    // Read over the end tag of the current element.
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SWITCH-STREAM-IDENTIFICATIONS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    // Read over the start tag of the current element.
                    for (
                    ; true; 
                    )
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "SWITCH-STREAM-IDENTIFICATION")))
                        {
                            this.SwitchStreamIdentifications.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read(); // Read over the end tag of the current element.
                        }
                        else
                        {
                            if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                        && (xmlReader.LocalName == "SWITCH-STREAM-IDENTIFICATIONS")))
                            {
                                break;
                            }
                            else
                            {
                                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SWITCH-STREAM-IDENTIFICATIONS");
                                continue;
                            }
                        }
                    }
                    // Read over the end tag of the current element.
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "TRAFFIC-SHAPER-GROUPS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    // Read over the start tag of the current element.
                    for (
                    ; true; 
                    )
                    {
                        if (((xmlReader.NodeType == XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "SWITCH-ASYNCHRONOUS-TRAFFIC-SHAPER-GROUP-ENTRY")))
                        {
                            this.TrafficShaperGroups.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read(); // Read over the end tag of the current element.
                        }
                        else
                        {
                            if (((xmlReader.NodeType == XmlNodeType.EndElement) 
                                        && (xmlReader.LocalName == "TRAFFIC-SHAPER-GROUPS")))
                            {
                                break;
                            }
                            else
                            {
                                XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRAFFIC-SHAPER-GROUPS");
                                continue;
                            }
                        }
                    }
                    // Read over the end tag of the current element.
                }
                // After this last Read the reader rests on whatever follows TRAFFIC-SHAPER-GROUPS,
                // for the caller to handle.
                xmlReader.Read();
            }
        }
    }
}
