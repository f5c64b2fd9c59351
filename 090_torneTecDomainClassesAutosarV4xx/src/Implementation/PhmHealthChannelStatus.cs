/*
 * Models a PHM health channel status element with two text-valued fields, a status id and a
 * recovery-notification flag. These sit on top of the identifiable base object's name fragments,
 * long name, description, admin data, introduction and annotations. Each setter checks its value
 * and reports a failed pattern constraint to the shared validator, but stores the value either
 * way. Reflection-style access goes through a lazily built type descriptor and the
 * GetPropertyValue/SetPropertyValue pair, both of which defer to the base class first. XML output
 * and input treat the two fields as child elements in a fixed order after the base elements, while
 * deletion and visiting walk the inherited child objects.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Linq;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class PhmHealthChannelStatus : AutosarIdentifiableObject, IPhmHealthChannelStatus
    {
        public PhmHealthChannelStatus() { }

        public PhmHealthChannelStatus(IAutosarObjectBase parent) : base(parent) { }

        public PhmHealthChannelStatus(string shortName) : base(shortName) { }

        public string StatusId
        {
            get { return _statusId; }
            set
            {
                // When the facet check rejects the value, a pattern-constraint message naming
                // StatusId goes to the validator and the value is still stored. A later validation
                // pass or an XML round trip therefore sees exactly what was set.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "StatusId", value, null));
                }
                _statusId = value;
            }
        }

        public string TriggersRecoveryNotification
        {
            get { return _triggersRecoveryNotification; }
            set
            {
                // Follows the same report-then-store rule as StatusId, checked against the boolean
                // facets: a rejected value is flagged, not refused.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "TriggersRecoveryNotification", value, null));
                }
                _triggersRecoveryNotification = value;
            }
        }

        /// <summary>
        /// Resolves a short name among nested children by asking Desc, AdminData, Introduction and
        /// then Annotations, in that order, and returning the first non-null hit. Name fragments
        /// and LongName are not searched, and null means no child matched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;

                if (Desc != null)
                {
                    result = ((IAutosarObject)Desc)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                if ((AdminData) != null)
                {
                    result = ((IAutosarObject)(AdminData))[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                if (Introduction != null)
                {
                    result = ((IAutosarObject)Introduction)[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }

                // Annotations is queried without a null check, unlike the optional single
                // children; this code, AcceptVisitor and DeleteChild all rely on it being
                // non-null.
                result = Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                return null;
            }
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped whole: neither it nor its children are visited, and
            // CurrentLevel is left unchanged.
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // The level is raised once for all children and lowered at the end, so each child sees
            // a depth one below this node. With MaxLevel 2 and this node entered at level 2, the
            // level becomes 3 and no child is visited, though this node itself was.
            visitor.CurrentLevel++;
            // Empty collections are skipped, so the visitor gets no call for ShortNameFragments or
            // Annotations when they hold no items.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
            {
                ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
            {
                ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
            {
                ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && ((AdminData) != null))
            {
                ((IAutosarObjectBase)(AdminData)).AcceptVisitor(visitor, "AdminData");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
            {
                ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
            {
                ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
            }

            visitor.CurrentLevel--;
        }

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and cached in the static field, so every later call,
                // including GetTypeDescriptor, returns the same instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(PhmHealthChannelStatus));
                    _typeDescriptor.XsdName = "PHM-HEALTH-CHANNEL-STATUS";
                    _typeDescriptor.QualifiedName = "PhmHealthChannelStatus";
                    _typeDescriptor.Description = "The PhmHealthChannelStatus specifies one possible status of the health channel. [LifeCycleStatus = REMOVED!!!]";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    // Marks the type as removed in its lifecycle, matching the note in the
                    // description text.
                    _typeDescriptor.LifeCycleStatus = "removed";
                    
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPhmHealthChannelStatusHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // Property descriptors are taken from the interface helper by name, so these
                    // keys must match the helper's entries.
                    _typeDescriptor.PropertyDescriptors.Add(IPhmHealthChannelStatusHelper.TypeDescriptor.PropertyDescriptors["StatusId"]);

                    _typeDescriptor.PropertyDescriptors.Add(IPhmHealthChannelStatusHelper.TypeDescriptor.PropertyDescriptors["TriggersRecoveryNotification"]);
                    
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are tried first, so a base property of the same name wins. Only when
            // the base reports not found are StatusId and TriggersRecoveryNotification checked;
            // any other name returns null with found set to false.
            var result = base.GetPropertyValue(propertyName, ref found);
            if (found) return result;

            if (propertyName == "StatusId")
            {
                found = true;
                return StatusId;
            }

            if (propertyName == "TriggersRecoveryNotification")
            {
                found = true;
                return TriggersRecoveryNotification;
            }
            
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;

            if (propertyName == "StatusId")
            {
                // A non-string value becomes null through the as-cast and still passes through the
                // setter's validation. The method reports the property as handled in either case.
                StatusId = value as string;
                return true;
            }

            if (propertyName == "TriggersRecoveryNotification")
            {
                TriggersRecoveryNotification = value as string;
                return true;
            }
            
            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // Before detaching, the target clears its own children recursively via
                // DeleteChild(null) and is flagged deleted, so visitors skip it from then on.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
            {
                LongName= null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
            {
                Desc= null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || ((AdminData) == objectToBeDeleted))
            {
                (AdminData)= null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction= null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
            }
            else
            {
                // Reached only for a non-null object that matched none of the child slots above.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements go first, and the two fields follow in the order ReadElementsFromXml
            // expects them. A null backing field writes no element.
            base.WriteElementsAsXml(xmlWriter);

            if (_statusId != null)
            {
                xmlWriter.WriteStartElement("STATUS-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.StatusId);
                xmlWriter.WriteEndElement();
            }

            if (_triggersRecoveryNotification != null)
            {
                xmlWriter.WriteStartElement("TRIGGERS-RECOVERY-NOTIFICATION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.TriggersRecoveryNotification);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // The reader must already sit on the element that follows the base content. Each field
            // is taken only if it is the current element, so an absent field stays null and
            // element order matters.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "STATUS-ID"))
            {
                // For an empty STATUS-ID element the property stays unset. Otherwise the reader
                // moves onto the text node, checks it, and reads it through the validating setter;
                // the final Read then steps past the end tag or the empty element.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "STATUS-ID");
                    StatusId = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TRIGGERS-RECOVERY-NOTIFICATION"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "TRIGGERS-RECOVERY-NOTIFICATION");
                    TriggersRecoveryNotification = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
        }

        private string _statusId;

        private string _triggersRecoveryNotification;

        /// <summary>
        /// Shared by all instances and null until TypeDescriptor first runs.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

    }
}
