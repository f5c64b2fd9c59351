/*
 * Models an AUTOSAR timing extension resource that holds three child collections of instance
 * references: operation arguments, timing modes and variables. It also keeps the
 * identifiable-object members it inherits from its base. The three collections are created lazily
 * on first access, and each gets this object as its parent. Short-name lookup, visitor traversal,
 * deletion, reflective property access and XML reading and writing all handle the three
 * collections in the same fixed order: arguments, modes, variables. The XML writer emits that
 * order and the reader expects exactly that order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class TimingExtensionResource : torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.V4xx.ITimingExtensionResource
    {
        /// <summary>
        /// Backing fields for the three collections; each stays null until its property is first
        /// read.
        /// </summary>
        private IAutosarOperationArgumentInstanceCollection _timingArguments;
        private ITimingModeInstanceCollection _timingModes;
        private IAutosarVariableInstanceCollection _timingVariables;
        /// <summary>
        /// Shared by every instance of the class and built once, on the first read of
        /// TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #region Constructors

        public TimingExtensionResource()
        {
        }

        public TimingExtensionResource(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public TimingExtensionResource(string shortName)
            : base(shortName)
        {
        }
        #endregion // Constructors

        #region Implementation of ITimingExtensionResource

        /// <summary>
        /// Created on first read with this object as parent, so callers never get null; even
        /// reading Count makes the empty collection exist.
        /// </summary>
        public IAutosarOperationArgumentInstanceCollection TimingArguments
        {
            get
            {
                if (_timingArguments == null)
                {
                    _timingArguments = new AutosarOperationArgumentInstanceCollection(this);
                }

                return _timingArguments;
            }
        }

        public ITimingModeInstanceCollection TimingModes
        {
            get
            {
                if (_timingModes == null)
                {
                    _timingModes = new TimingModeInstanceCollection(this);
                }

                return _timingModes;
            }
        }

        public IAutosarVariableInstanceCollection TimingVariables
        {
            get
            {
                if (_timingVariables == null)
                {
                    _timingVariables = new AutosarVariableInstanceCollection(this);
                }

                return _timingVariables;
            }
        }
        #endregion // Implementation of ITimingExtensionResource

        #region Overrides of AutosarObject

        /// <summary>
        /// Searches the children in a fixed order and returns the first hit, or null when nothing
        /// matches. The order is arguments, modes, variables, then Desc, AdminData, Introduction
        /// and Annotations. If two children share a short name, the one found earlier wins. Reading
        /// the three collections here creates them if they did not exist yet.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject referrable;

                referrable = TimingArguments[shortName];
                if (referrable != null)
                {
                    return referrable;
                }

                referrable = TimingModes[shortName];
                if (referrable != null)
                {
                    return referrable;
                }

                referrable = TimingVariables[shortName];
                if (referrable != null)
                {
                    return referrable;
                }
                // Desc, AdminData and Introduction are optional single members, so each is checked
                // for null before it is indexed.
                if (this.Desc != null)
                {
                    referrable = Desc[shortName];
                    if (referrable != null)
                    {
                        return referrable;
                    }
                }
                if (this.AdminData != null)
                {
                    referrable = AdminData[shortName];
                    if (referrable != null)
                    {
                        return referrable;
                    }
                }
                if (this.Introduction != null)
                {
                    referrable = Introduction[shortName];
                    if (referrable != null)
                    {
                        return referrable;
                    }
                }
                // Annotations is indexed without a null check, unlike the three optional members
                // above.
                referrable = Annotations[shortName];
                if (referrable != null)
                {
                    return referrable;
                }
                return null;
            }
        }

        /// <summary>
        /// The IAutosarObject interface defines the AcceptVisitor method, which
        /// can be used to specify different kinds of visitors, that perform
        /// certain operations on the whole AUTOSAR object tree.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and everything below it are skipped entirely; the visitor does not
            // see them.
            if (base.IsDeleted)
            {
                return;
            }
            // Pre-order: the visitor sees this object before its children. The level is then
            // raised, so every check below compares the children's depth with MaxLevel. Example:
            // with CurrentLevel 2 and MaxLevel 2 on entry, the level becomes 3 and no child is
            // visited. The decrement at the end then restores 2 for the caller.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Each child is visited only when it exists or is non-empty, and the role string tells
            // the visitor which member it came from.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            // Reading Count here creates an empty collection if none existed, even when nothing is
            // visited.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.TimingArguments.Count > 0))
            {
                this.TimingArguments.AcceptVisitor(visitor, "TimingArguments");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.TimingModes.Count > 0))
            {
                this.TimingModes.AcceptVisitor(visitor, "TimingModes");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.TimingVariables.Count > 0))
            {
                this.TimingVariables.AcceptVisitor(visitor, "TimingVariables");
            }
            // Must pair with the increment above; otherwise objects visited later would be judged
            // one level deeper than they are.
            visitor.CurrentLevel--;
        }

        #region Implementation of IAutosarObject

        /// <summary>
        /// Gets the current ITypeDescriptor object.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once and cached in a static field; every later read returns the same
                // instance.
                if (TimingExtensionResource._typeDescriptor == null)
                {
                    TimingExtensionResource._typeDescriptor = new TypeDescriptor(typeof(TimingExtensionResource));
                    TimingExtensionResource._typeDescriptor.XsdName = "TIMING-EXTENSION-RESOURCE";
                    TimingExtensionResource._typeDescriptor.QualifiedName = "TimingExtensionResource";
                    TimingExtensionResource._typeDescriptor.Description = "A TimingExtensionResource provides the capability to contain instance references referred from within a timing condition formula.";
                    // Links to the base class descriptor, so the inherited properties can be
                    // reached through it.
                    TimingExtensionResource._typeDescriptor.BaseTypeDescriptor = torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject.TypeDescriptor;
                    TimingExtensionResource._typeDescriptor.LifeCycleStatus = "valid";
                    // Records every interface the class realizes, from the most specific one down
                    // to the root object interface.
                    TimingExtensionResource._typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingExtensionResourceHelper.TypeDescriptor);
                    TimingExtensionResource._typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    TimingExtensionResource._typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    TimingExtensionResource._typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    TimingExtensionResource._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    TimingExtensionResource._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // These property descriptors are looked up by name in the interface helper's
                    // descriptor, so the keys must match the names that helper registers.
                    TimingExtensionResource._typeDescriptor.PropertyDescriptors.Add(ITimingExtensionResourceHelper.TypeDescriptor.PropertyDescriptors["TimingArguments"]);
                    TimingExtensionResource._typeDescriptor.PropertyDescriptors.Add(ITimingExtensionResourceHelper.TypeDescriptor.PropertyDescriptors["TimingModes"]);
                    TimingExtensionResource._typeDescriptor.PropertyDescriptors.Add(ITimingExtensionResourceHelper.TypeDescriptor.PropertyDescriptors["TimingVariables"]);
                }
                return TimingExtensionResource._typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the ITypeDescriptor object of the current instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the shared static descriptor, so every instance of this class reports the
            // same one.
            return TimingExtensionResource.TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a specified property of the current object.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a name it knows is never resolved here. The found
            // flag is needed because null can be a real property value, so a null result alone
            // cannot signal a miss.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            else if (propertyName == "TimingArguments")
            {
                // The three collection properties always return a non-null collection, creating it
                // if needed.
                found = true;
                return this.TimingArguments;
            }
            else if (propertyName == "TimingModes")
            {
                found = true;
                return this.TimingModes;
            }
            else if (propertyName == "TimingVariables")
            {
                found = true;
                return this.TimingVariables;
            }
            // Unknown at every level: the caller gets found false and null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets a specified property of the current object to the given value.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance, as in GetPropertyValue; the method returns
            // false only when no level knows the name.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            else if (propertyName == "TimingArguments")
            {
                // Replaces the whole contents. The value must be a sequence of argument instances;
                // the collection is emptied and then refilled through Add in the sequence's order.
                this.TimingArguments.Clear();
                foreach (IAutosarOperationArgumentInstance item in (value as IEnumerable<IAutosarOperationArgumentInstance>))
                {
                    this.TimingArguments.Add(item);
                }
                return true;
            }
            else if (propertyName == "TimingModes")
            {
                // Same replacement as above, for a sequence of timing mode instances.
                this.TimingModes.Clear();
                foreach (ITimingModeInstance item in (value as IEnumerable<ITimingModeInstance>))
                {
                    this.TimingModes.Add(item);
                }
                return true;
            }
            else if (propertyName == "TimingVariables")
            {
                // Same replacement as above, for a sequence of variable instances.
                this.TimingVariables.Clear();
                foreach (IAutosarVariableInstance item in (value as IEnumerable<IAutosarVariableInstance>))
                {
                    this.TimingVariables.Add(item);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Deletes an object from this object.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // First deletes the child's own subtree by calling its DeleteChild with null, then
            // flags the child as deleted. Only after that does it look for the member that holds
            // the child.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Single-valued members are matched by reference and cleared by setting them to null.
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
            if ((objectToBeDeleted == null) || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            // Collections are matched by casting to their element interface. An object of another
            // type becomes null in the cast and so does not match here.
            if ((objectToBeDeleted == null) || this.TimingArguments.Contains(objectToBeDeleted as IAutosarOperationArgumentInstance))
            {
                this.TimingArguments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || this.TimingModes.Contains(objectToBeDeleted as ITimingModeInstance))
            {
                this.TimingModes.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || this.TimingVariables.Contains(objectToBeDeleted as IAutosarVariableInstance))
            {
                this.TimingVariables.DeleteChild(objectToBeDeleted);
            }
            else
            {
                // Reached only for a non-null object that none of the members holds.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Writes all elements of the current object to an XML writer.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Inherited elements are written first, so they come before the timing collections, in
            // the order ReadElementsFromXml reads them.
            base.WriteElementsAsXml(xmlWriter);
            // An empty collection writes no wrapper at all; the reader treats a missing wrapper as
            // an empty collection.
            if (this.TimingArguments.Count > 0)
            {
                xmlWriter.WriteStartElement("TIMING-ARGUMENTS", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts each item to the concrete implementation class, so every item
                // must be of that class. Each item gets its own element, and the item writes its
                // own content inside it.
                foreach (AutosarOperationArgumentInstance item in ((IEnumerable<IAutosarOperationArgumentInstance>)this.TimingArguments))
                {
                    xmlWriter.WriteStartElement("AUTOSAR-OPERATION-ARGUMENT-INSTANCE", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.TimingModes.Count > 0)
            {
                xmlWriter.WriteStartElement("TIMING-MODES", XmlFormatHelpers.ArNamespaceUrl);
                foreach (TimingModeInstance item in ((IEnumerable<ITimingModeInstance>)this.TimingModes))
                {
                    xmlWriter.WriteStartElement("TIMING-MODE-INSTANCE", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.TimingVariables.Count > 0)
            {
                xmlWriter.WriteStartElement("TIMING-VARIABLES", XmlFormatHelpers.ArNamespaceUrl);
                foreach (AutosarVariableInstance item in ((IEnumerable<IAutosarVariableInstance>)this.TimingVariables))
                {
                    xmlWriter.WriteStartElement("AUTOSAR-VARIABLE-INSTANCE", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads all elements of the current object from an XML reader.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The code below expects the reader to be on the node after the inherited elements.
            // Each of the three wrappers is optional, but they must come in this order, because
            // each check looks only at the current node.
            base.ReadElementsFromXml(xmlReader);
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIMING-ARGUMENTS"))
            {
                // A self-closing wrapper has no content, so only the final Read is needed to step
                // past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Each matching child element creates a new unnamed entry that reads its
                        // own content; the Read after it moves the reader on.
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AUTOSAR-OPERATION-ARGUMENT-INSTANCE"))
                        {
                            ((IXmlFormat)this.TimingArguments.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "TIMING-ARGUMENTS"))
                        {
                            break;
                        }
                        // The loop ends only at the matching end tag, so this handler must move
                        // the reader on or throw for any other node.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-ARGUMENTS");
                    }
                }
                // Steps past the end tag, or past the self-closing wrapper, to whatever follows.
                xmlReader.Read();
            }
            // Same reading steps for the timing modes wrapper; it is checked only after the
            // arguments wrapper.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIMING-MODES"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIMING-MODE-INSTANCE"))
                        {
                            ((IXmlFormat)this.TimingModes.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "TIMING-MODES"))
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-MODES");
                    }
                }
                xmlReader.Read();
            }
            // Same reading steps for the variables wrapper, which must be the last of the three.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "TIMING-VARIABLES"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "AUTOSAR-VARIABLE-INSTANCE"))
                        {
                            ((IXmlFormat)this.TimingVariables.AddNew(null)).ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "TIMING-VARIABLES"))
                        {
                            break;
                        }
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TIMING-VARIABLES");
                    }
                }
                xmlReader.Read();
            }
        }
        #endregion // Implementation of IAutosarObject
        #endregion // Overrides of AutosarObject
    }
}
