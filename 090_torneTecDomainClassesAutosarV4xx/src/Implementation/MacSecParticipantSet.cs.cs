/*
 * Models an AUTOSAR MACsec participant set: an identifiable element with an optional variation
 * point, a reference to an Ethernet cluster and a collection of MACsec KaY participants. The
 * reference and the collection are created on first read. These three children take part in each
 * generic service the base class defines: name lookup through the indexer, visitor traversal, get
 * and set by property name, child deletion, and XML writing and reading. Most of these services
 * first defer to the base class or to the inherited children, such as the description, admin data
 * and annotations, and then handle the own children in a fixed order. The writer emits
 * VARIATION-POINT, ETHERNET-CLUSTER-REF and MKA-PARTICIPANTS in that order. The reader consumes
 * each of them only when the current node is that element.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// The variation point is stored only through the VariationPoint property. The cluster
    /// reference and participant fields start null and are filled by their property getters, so
    /// code inside the class should read the properties rather than the fields.
    /// </summary>
    public class MacSecParticipantSet : AutosarIdentifiableObject, IMacSecParticipantSet
    {
        // Object that define this element (Section 4.3.1 in Foundation document)
        private IVariationPoint _variationPoint;

        // Object references
        private IEthernetClusterObjectRef _ethernetClusterRef;

        // A roles (containing)
        private IMacSecKayParticipantCollection _mkaParticipants;

        // Type Descriptor
        private static ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// The three constructors only forward to the base class. No child objects are built here;
        /// they are created when their properties are first read.
        /// </summary>
        public MacSecParticipantSet()
            : base()
        {
        }

        public MacSecParticipantSet(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public MacSecParticipantSet(string shortName)
            : base(shortName)
        {
        }

        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // A non-null value gets this set as its ParentElement, so callers need not link it
                // themselves. Null simply empties the slot.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IEthernetClusterObjectRef EthernetClusterRef
        {
            get
            {
                // The reference is created with this set as its parent on first access. From then
                // on the getter never returns null and always returns the same object, and changes
                // go through that object because the property has no setter.
                if (_ethernetClusterRef == null)
                {
                    // initializing of object reference
                    _ethernetClusterRef = new EthernetClusterObjectRef(this);
                }
                return _ethernetClusterRef;
            }
        }

        public IMacSecKayParticipantCollection MkaParticipants
        {
            get
            {
                // The collection follows the same lazy pattern, so Count, Add and Contains can be
                // called without a null check, and it is owned by this set.
                if (_mkaParticipants == null)
                {
                    // initializing of identifiable role
                    _mkaParticipants = new MacSecKayParticipantCollection(this);
                }
                return _mkaParticipants;
            }
        }

        // [Section 4.1.3 / 4.3.2 in Foundation document]
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject arObject = null;
                // The search order settles ties. Participants come first, then description, admin
                // data, introduction, annotations and variation point, and the first non-null hit
                // wins. For example, if a participant and an annotation share a short name, the
                // participant is returned. Reading MkaParticipants here also creates the empty
                // collection if it did not exist yet.
                arObject = MkaParticipants[shortName];

                if (arObject != null)
                {
                    return arObject;
                }

                if (this.Desc != null)
                {
                    arObject = this.Desc[shortName];

                    if (arObject != null)
                    {
                        return arObject;
                    }
                }

                if (this.AdminData != null)
                {
                    arObject = this.AdminData[shortName];

                    if (arObject != null)
                    {
                        return arObject;
                    }
                }

                if (this.Introduction != null)
                {
                    arObject = this.Introduction[shortName];

                    if (arObject != null)
                    {
                        return arObject;
                    }
                }

                arObject = this.Annotations[shortName];

                if (arObject != null)
                {
                    return arObject;
                }

                if (this.VariationPoint != null)
                {
                    arObject = this.VariationPoint[shortName];

                    if (arObject != null)
                    {
                        return arObject;
                    }
                }

                // Null means no searched child has the name. Short name fragments, the long name
                // and the cluster reference are not part of this search.
                return null;
            }
        }

        public IVariationPoint CreateVariationPoint()
        {
            // The factory result is stored through the VariationPoint setter, so it is parented to
            // this set and replaces any earlier variation point.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        // [Section 5.2.4 / 5.3.5 in Foundation document]
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped entirely: it is neither visited nor are its children
            // walked.
            if (base.IsDeleted)
            {
                return;
            }

            // The element is visited before CurrentLevel is raised, so it is reported at its own
            // depth while its children are walked one level deeper.
            visitor.Visit(this, role);

            visitor.CurrentLevel++;

            // Each child block repeats this depth test. Example: with CurrentLevel 0 and MaxLevel
            // 0 on entry, the level becomes 1, every test fails and only this element is visited.
            // With MaxLevel 1, the children below are passed to AcceptVisitor as well.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {

                // shortName fragments (OrderedRolesElement rule in Foundation document)
                if (ShortNameFragments.Count > 0)
                {
                    ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // long name
                if (this.LongName != null)
                {
                    ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
                }

            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // description
                if (Desc != null)
                {
                    ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
                }

            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // admin data
                if (this.AdminData != null)
                {
                    ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
                }

            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // introduction
                if (Introduction != null)
                {
                    ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
                }

            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // annotations
                if (Annotations.Count > 0)
                {
                    ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
                }

            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
                }
            }

            // EthernetClusterRef is read through the lazy getter, so this check always passes. The
            // reference is visited even when it has no target, unlike in the XML writer.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // object reference
                if (this.EthernetClusterRef != null)
                {
                    ((IAutosarObjectBase)EthernetClusterRef).AcceptVisitor(visitor, "EthernetClusterRef");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // identifiable roles
                if (MkaParticipants.Count > 0)
                {
                    ((IAutosarObjectBase)MkaParticipants).AcceptVisitor(visitor, "MkaParticipants");
                }
            }

            // Undoes the increment above and restores the caller's depth. Every path past the
            // IsDeleted check reaches this line.
            visitor.CurrentLevel--;
        }

        // [Sections 4.1.4 in Autosar 3.1 Specification of SWC Template]
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on first access and then kept in the static field, so
                // all instances and later calls share one descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(MacSecParticipantSet));
                    _typeDescriptor.XsdName = "MAC-SEC-PARTICIPANT-SET";
                    _typeDescriptor.QualifiedName = "MacSecParticipantSet";
                    _typeDescriptor.Description = "Collection of MACsec Kay Participants on an Ethernet Link. [LifeCycleStatus = CANDIDATE!!!]";
                    _typeDescriptor.RecommendedPackage = "MacSecKayParticipantSets";

                    // Base Type
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;

                    // Lifecycle status
                    _typeDescriptor.LifeCycleStatus = "candidate";

                    // interfaces (realized)
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMacSecParticipantSetHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);


                    // attributes (explicit and overridden)
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    // Property descriptors are taken by name from the interface helpers rather
                    // than created here. Their names match the strings that GetPropertyValue and
                    // SetPropertyValue compare against.
                    _typeDescriptor.PropertyDescriptors.Add(IMacSecParticipantSetHelper.TypeDescriptor.PropertyDescriptors["EthernetClusterRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(IMacSecParticipantSetHelper.TypeDescriptor.PropertyDescriptors["MkaParticipants"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        // [Section 4.1.5.3 in the Autosar 3.1 Specification of SWC Template]
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are resolved first, so only a name the base class does not recognise
            // reaches the checks below.
            object propertyValue = base.GetPropertyValue(propertyName, ref found);

            if (found)
            {
                return propertyValue;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            else if (propertyName == "EthernetClusterRef")
            {
                found = true;
                // Because the getter creates the reference on demand, this never returns null for
                // EthernetClusterRef, and the read itself creates the object.
                return EthernetClusterRef;
            }
            else if (propertyName == "MkaParticipants")
            {
                found = true;
                return MkaParticipants;
            }
            // found is reset to false so that callers can tell an unknown name apart from a known
            // property whose value is null, such as an unset VariationPoint.
            found = false;
            return null;
        }

        // [Section 4.1.5.3 in the Autosar 3.1 Specification of SWC Template]
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }


            if (propertyName == "VariationPoint")
            {
                // The as cast turns a value of another type into null, which clears the variation
                // point instead of throwing.
                VariationPoint = value as IVariationPoint;
				return true;
            }
            else if (propertyName == "EthernetClusterRef")
            {
				// The reference object itself cannot be swapped out. Its target is changed through
				// the object that the EthernetClusterRef property returns.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'MacSecParticipantSet.EthernetClusterRef' is readonly.");
            }
            else if (propertyName == "MkaParticipants")
            {
				// Remove all of the old objects.
				MkaParticipants.Clear();

				// Add all of the new objects.
				foreach (IMacSecKayParticipant mkaParticipants in value as System.Collections.Generic.IEnumerable<IMacSecKayParticipant>)
				{
					// The collection is cleared before the new items are added, so the result
					// replaces the old contents rather than merging with them. The value must be
					// enumerable as IMacSecKayParticipant.
					MkaParticipants.Add(mkaParticipants);
				}
				return true;
            }

            return false;
        }

        // [Section 4.1.15 in Autosar 3.1 Specification of SWC Template]
        public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child first deletes its own children, via DeleteChild with a null argument,
                // and is then flagged IsDeleted, which makes AcceptVisitor skip it.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                // For a specific child, the method returns as soon as the slot holding it has been
                // cleared, so one call changes at most one slot.
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                ((IAutosarObjectBase)this.Annotations).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            // The participant collection is the last candidate. A specific object that matched
            // none of the checks above and is not in this collection leads to an
            // ArgumentOutOfRangeException.
            if ((objectToBeDeleted == null) || (this.MkaParticipants.Contains(objectToBeDeleted as IMacSecKayParticipant)))
            {
                ((IAutosarObjectBase)this.MkaParticipants).DeleteChild(objectToBeDeleted);
                return;
            }
            else
            {
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        // [Section 4.4.5 in the Autosar 4.x Specification of SWC Template]
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // The base elements are written first, followed by the own elements in the order that
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            // explicit Aggregations
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // A reference without a target path is left out of the output, even though the lazy
            // getter means the object always exists.
            if ((this.EthernetClusterRef != null) && (!string.IsNullOrEmpty(this.EthernetClusterRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("ETHERNET-CLUSTER-REF", XmlFormatHelpers.ArNamespaceUrl);
                this.EthernetClusterRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // An empty collection writes no MKA-PARTICIPANTS wrapper at all. Otherwise each
            // participant is cast to the concrete MacSecKayParticipant class and written in its
            // own MAC-SEC-KAY-PARTICIPANT element inside the wrapper.
            if (this.MkaParticipants.Count > 0)
            {
                xmlWriter.WriteStartElement("MKA-PARTICIPANTS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (MacSecKayParticipant mkaParticipants in MkaParticipants)
                {
                    xmlWriter.WriteStartElement("MAC-SEC-KAY-PARTICIPANT", XmlFormatHelpers.ArNamespaceUrl);
                    mkaParticipants.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        // [Section 4.4.6 in the Autosar 3.1 Specification of SWC Template]
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each block below acts only if the current node is its element, so a missing optional
            // element is passed over and the next block is tried.
            base.ReadElementsFromXml(xmlReader);

            // explicit Aggregations
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint has already stored and parented the new object. Its content
                // is read next, and Read then moves past it.
                this.VariationPoint = CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ETHERNET-CLUSTER-REF"))
            {
                // The reference is created by the getter if needed and filled in place; it is
                // never replaced.
                this.EthernetClusterRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MKA-PARTICIPANTS"))
            {
                // An empty <MKA-PARTICIPANTS/> has no end tag, so the loop is skipped and the
                // single Read below moves past it. Otherwise the loop runs until the matching end
                // tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MAC-SEC-KAY-PARTICIPANT"))
                        {
                            // AddNew(null) appends a new participant to the collection before its
                            // content is read from the current element.
                            this.MkaParticipants.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "MKA-PARTICIPANTS"))
                        {
                            break;
                        }
                        else
                        {
                            // Any other node inside the wrapper goes to the shared handler, with
                            // the wrapper name passed along as context.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MKA-PARTICIPANTS");
                        }
                    }
                }

                // Moves past the end tag or the empty element, leaving the reader on whatever
                // follows.
                xmlReader.Read();
            }
        }
    }
}
