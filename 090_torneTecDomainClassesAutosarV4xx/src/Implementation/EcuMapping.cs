/*
 * Models an ECU mapping element: it links an ECU instance reference and a hardware element
 * reference, and holds two child mapping collections and an optional variation point. The
 * collections and references are created on first read of their properties, while the variation
 * point stays null until it is set or created. The indexer, AcceptVisitor, GetPropertyValue,
 * SetPropertyValue and DeleteChild each check the inherited children first and then this class's
 * own children, in a fixed order. WriteElementsAsXml and ReadElementsFromXml call the base first
 * and then handle COMM-CONTROLLER-MAPPINGS, ECU-INSTANCE-REF, ECU-REF, HW-PORT-MAPPINGS and
 * VARIATION-POINT in that order, so a document is read back in the order it was written.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// ECUMapping allows to assign an ECU hardware type (defined in the ECU Resource Template) to an ECUInstance used in a physical topology.
    /// </summary>
    public class EcuMapping : AutosarIdentifiableObject, IEcuMapping
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public EcuMapping() {}

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="parent">Reference to the parent element.</param>
        public EcuMapping(IAutosarObjectBase parent) : base(parent) {}

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="shortName">Short name of the object.</param>
        public EcuMapping(string shortName) : base(shortName) {}

        /// <summary>
        /// Backing field for CommControllerMappings. The getter creates it with this mapping as
        /// parent, so callers never see it null. Merely reading the property, as AcceptVisitor or
        /// WriteElementsAsXml do, allocates an empty collection.
        /// </summary>
        private ICommunicationControllerMappingCollection _commControllerMappings;

        /// <summary>
        /// Gets the list of mappings of communication controller instances within the ECU type to CommunicationConnector instances.
        /// </summary>
        public ICommunicationControllerMappingCollection CommControllerMappings
        {
            get
            {
                if (_commControllerMappings == null)
                {
                    _commControllerMappings = new CommunicationControllerMappingCollection(this);
                }
                return _commControllerMappings;
            }
        }

        private IEcuInstanceObjectRef _ecuInstanceRef;

        /// <summary>
        /// Gets a reference to the EcuInstance which communication controllers are subject to be mapped to ChannelResources and the hardware pins.
        /// </summary>
        public IEcuInstanceObjectRef EcuInstanceRef
        {
            get
            {
                // On first access a new reference owned by this mapping is created, so this
                // property never returns null. Whether the reference counts as set is decided by
                // its TargetPath, as WriteElementsAsXml shows.
                if (_ecuInstanceRef == null)
                {
                    _ecuInstanceRef = new EcuInstanceObjectRef(this);
                }
                return _ecuInstanceRef;
            }
        }

        private IHwElementObjectRef _ecuRef;

        /// <summary>
        /// Gets a reference to the HwElement of category ECU.
        /// </summary>
        public IHwElementObjectRef EcuRef
        {
            get
            {
                // Created on demand like EcuInstanceRef, so it exists even when no ECU hardware
                // element has been referenced.
                if (_ecuRef == null)
                {
                    _ecuRef = new HwElementObjectRef(this);
                }
                return _ecuRef;
            }
        }

        private IHwPortMappingCollection _hwPortMappings;

        /// <summary>
        /// Gets a list of mappings of hardware pins to PhysicalChannels within the ECU type.
        /// </summary>
        public IHwPortMappingCollection HwPortMappings
        {
            get
            {
                if (_hwPortMappings == null)
                {
                    _hwPortMappings = new HwPortMappingCollection(this);
                }
                return _hwPortMappings;
            }
        }

        /// <summary>
        /// Unlike the other children, this one is not created lazily. It stays null until the
        /// setter, SetPropertyValue, CreateVariationPoint or XML reading supplies one.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Gets or sets the VariationPoint assigned to this object.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Assigning null only clears the field; the object that was held before keeps
                // whatever ParentElement it had.
                _variationPoint = value;
                if (value != null)
                {
                    // Makes this mapping the owner of the new variation point, which ties it into
                    // the parent chain used by the rest of the model.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the child element which is identified by the short name from the given reference chain.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                 // Returns the first non-null hit, searching Desc, AdminData, Introduction,
                 // Annotations and then VariationPoint. A name that exists in more than one place
                 // resolves to the earliest. The mapping collections and the two references are
                 // not searched here.
                 IAutosarReferrableObject obj;

                if (Desc != null)
                {
                    obj = Desc[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                if (AdminData != null)
                {
                    obj = AdminData[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                if (Introduction != null)
                {
                    obj = Introduction[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                obj = Annotations[shortName];
                if (obj != null)
                {
                    return obj;
                }

                if (VariationPoint != null)
                {
                    obj = VariationPoint[shortName];
                    if (obj != null)
                    {
                        return obj;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Creates a new VariationPoint.
        /// </summary>
        /// <returns>The new IVariationPoint object.</returns>
        /// <remarks>The new IVariationPoint is set to this object.</remarks>
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the property setter, so the new object gets this mapping as parent and
            // replaces any earlier variation point.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// This function accepts the visitor object.
        /// </summary>
        /// <param name="visitor">Visitor object.</param>
        /// <param name="role">Role of the object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted mapping is skipped together with its whole subtree; the visitor never sees
            // it.
            if (IsDeleted)
            {
                return;
            }

            // The mapping itself is visited before its children, at the visitor's current level.
            visitor.Visit(this, role);

            // Children are visited one level deeper, and each child is gated by MaxLevel. For
            // example, with CurrentLevel 0 and MaxLevel 0, only this mapping is visited: the level
            // becomes 1, every check fails, and the decrement restores 0.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Empty collections are not visited, so the visitor receives no empty container
                // for them.
                if (ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (LongName != null)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Desc != null)
                {
                    Desc.AcceptVisitor(visitor, "Desc");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (AdminData != null)
                {
                    AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Introduction != null)
                {
                    Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (CommControllerMappings.Count > 0)
                {
                    CommControllerMappings.AcceptVisitor(visitor, "CommControllerMappings");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // This check always passes because the getter creates the reference, so the
                // reference is visited even when it points nowhere.
                if (EcuInstanceRef != null)
                {
                    EcuInstanceRef.AcceptVisitor(visitor, "EcuInstanceRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (EcuRef != null)
                {
                    EcuRef.AcceptVisitor(visitor, "EcuRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (HwPortMappings.Count > 0)
                {
                    HwPortMappings.AcceptVisitor(visitor, "HwPortMappings");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }

            // Restores the level so that siblings visited after this mapping are seen at the same
            // depth as this one.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Static, so one descriptor is shared by all instances. It is built on the first read of
        /// TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor; /// <summary>Type descriptor object.</summary>
        ///<summary>Gets the type descriptor object.</summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Linking BaseTypeDescriptor lets inherited metadata be reached from this
                    // type's descriptor.
                    _typeDescriptor = new TypeDescriptor(typeof (EcuMapping))
                    {
                        XsdName = "ECU-MAPPING",
                        QualifiedName = "ECUMapping",
                        Description = "ECUMapping allows to assign an ECU hardware type (defined in the ECU Resource Template) to an ECUInstance used in a physical topology.",
                        BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor
                    };

                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists every interface descriptor this type realizes, including the inherited
                    // ones, so an interface query on this descriptor succeeds without walking the
                    // base chain.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcuMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Property descriptors are taken from the interface helpers by name rather
                    // than built anew. A name missing from a helper's PropertyDescriptors would
                    // fail here, on first access.
                    _typeDescriptor.PropertyDescriptors.Add(IEcuMappingHelper.TypeDescriptor.PropertyDescriptors["CommControllerMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcuMappingHelper.TypeDescriptor.PropertyDescriptors["EcuInstanceRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcuMappingHelper.TypeDescriptor.PropertyDescriptors["EcuRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcuMappingHelper.TypeDescriptor.PropertyDescriptors["HwPortMappings"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>Returns the type descriptor object of this instance.</summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>Returns the value of the property with the given name.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">Indicates whether the property is found.</param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved first, so a base property of the same name wins
            // over the ones below. Names are compared exactly, including case.
            var propertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return propertyValue;
            }

            if (propertyName == "CommControllerMappings")
            {
                found = true;
                // Reading a collection or reference property by name creates it if it does not
                // exist yet.
                return CommControllerMappings;
            }

            if (propertyName == "EcuInstanceRef")
            {
                found = true;
                return EcuInstanceRef;
            }

            if (propertyName == "EcuRef")
            {
                found = true;
                return EcuRef;
            }

            if (propertyName == "HwPortMappings")
            {
                found = true;
                return HwPortMappings;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }

            // An unknown name leaves found false and returns null, so a caller can tell it apart
            // from a property whose value is null.
            found = false;
            return null;
        }

        /// <summary>Sets the value of the property with the given name.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">Value of the property.</param>
        /// <returns>Returns true if the property is found, otherwise returns false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties are tried first; only names the base rejects reach the checks below.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "CommControllerMappings")
            {
                // The whole collection is replaced: its old items are removed, then the items of
                // value are added in their original order through Add.
                CommControllerMappings.Clear();
                foreach (var item in value as IEnumerable<ICommunicationControllerMapping>)
                {
                    CommControllerMappings.Add(item);
                }
                return true;
            }

            if (propertyName == "EcuInstanceRef")
            {
                // The two reference properties cannot be replaced by name. The reference object
                // returned by the getter must be changed instead.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'EcuMapping.EcuInstanceRef' is readonly.");
            }

            if (propertyName == "EcuRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'EcuMapping.EcuRef' is readonly.");
            }

            if (propertyName == "HwPortMappings")
            {
                HwPortMappings.Clear();
                foreach (var item in value as IEnumerable<IHwPortMapping>)
                {
                    HwPortMappings.Add(item);
                }
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // A value that is not an IVariationPoint becomes null and clears the property. A
                // valid one gets this mapping as parent through the setter.
                VariationPoint = value as IVariationPoint;
                return true;
            }

            // Returns false so the caller knows that neither this class nor its base knows the
            // name.
            return false;
        }

        /// <summary>
        /// Deletes the object to be deleted from the child.
        /// </summary>
        /// <param name="objectToBeDeleted">Object to be deleted from the child.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Before the target is detached, its own children are deleted by the null call and
                // it is flagged as deleted. AcceptVisitor then skips it even if another object
                // still holds it.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Single-valued children are matched by reference identity, not by value.
            if (objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || CommControllerMappings.Contains(objectToBeDeleted as ICommunicationControllerMapping))
            {
                CommControllerMappings.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || HwPortMappings.Contains(objectToBeDeleted as IHwPortMapping))
            {
                HwPortMappings.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // This branch is reached only when no earlier branch returned. A null argument clears
            // the variation point here as the last step of deleting everything.
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
            }
            else
            {
                // A non-null object that is not among the children checked above ends in this
                // exception.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>Performs the inner part of the serialization.</summary>
        /// <param name="xmlWriter">XmlWriter object.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first. The element order below must match the order
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

			// An empty collection writes no wrapper element at all, so the reader sees none and
			// creates nothing.
			if (CommControllerMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("COMM-CONTROLLER-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each item to the concrete CommunicationControllerMapping
                // class, so the collection is expected to hold only that type.
                foreach (CommunicationControllerMapping item in CommControllerMappings)
                {
                    xmlWriter.WriteStartElement("COMMUNICATION-CONTROLLER-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

			// A reference is written only when its TargetPath is non-empty; a reference that
			// exists but points nowhere is omitted.
			if (EcuInstanceRef != null && !string.IsNullOrEmpty(EcuInstanceRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ECU-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
                EcuInstanceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

			if (EcuRef != null && !string.IsNullOrEmpty(EcuRef.TargetPath))
            {
                xmlWriter.WriteStartElement("ECU-REF", XmlFormatHelpers.ArNamespaceUrl);
                EcuRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

			if (HwPortMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("HW-PORT-MAPPINGS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (HwPortMapping item in HwPortMappings)
                {
                    xmlWriter.WriteStartElement("HW-PORT-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

			// The variation point is written last, after all other children.
			if (VariationPoint != null)
			{
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
        }

        /// <summary>Performs the inner part of the deserialization.</summary>
        /// <param name="xmlReader">XmlReader object.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Every block below is optional and is tried once, in a fixed order. Each block
            // expects the reader on the start tag of the next child element and leaves it on the
            // node that follows. An element out of this order is not consumed by this method.
            base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMM-CONTROLLER-MAPPINGS")
            {
                // A self-closing wrapper has no children and no end tag, so the loop is skipped
                // and the single Read below steps over it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Steps from the wrapper's start tag onto its first child node.
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-CONTROLLER-MAPPING")
                        {
                            ((IXmlFormat) CommControllerMappings.AddNew()).ReadFromXml(xmlReader);
                            // Moves past the item just read, to the next sibling or to the
                            // wrapper's end tag.
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "COMM-CONTROLLER-MAPPINGS")
                        {
                            // Anything other than an item or the wrapper's end tag is handed to
                            // HandleUnexpectedXmlNode. This branch itself does not advance the
                            // reader, so the loop depends on that call to move it on.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "COMM-CONTROLLER-MAPPINGS");
                        }
                        else
                        {
                            // Stops on the wrapper's end tag; the Read after the loop moves past
                            // it.
                            break;
                        }
                    }
                }
                xmlReader.Read();
            }
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-INSTANCE-REF")
            {
                // Reads into the reference object the getter already created, rather than building
                // a new one.
                EcuInstanceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-REF")
            {
                EcuRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-PORT-MAPPINGS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Same pattern as the COMM-CONTROLLER-MAPPINGS block: enter the wrapper, read
                    // each HW-PORT-MAPPING into a new collection item, and stop at the wrapper's
                    // end tag.
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HW-PORT-MAPPING")
                        {
                            ((IXmlFormat) HwPortMappings.AddNew()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "HW-PORT-MAPPINGS")
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "HW-PORT-MAPPINGS");
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                xmlReader.Read();
            }
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores the new object with this mapping as parent.
                // Any variation point held before is replaced by the one read here.
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat) VariationPoint).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
