/*
 * Defines the AUTOSAR V4 model node for a mode interface mapping. Beyond the identifiable basics
 * it adds four members: a lazily created blueprint policy collection, a short name pattern, and
 * two single child objects (a variation point and a mode mapping) whose setters make this object
 * their parent element. The same child slots are reached in several ways that must stay in step:
 * the name indexer, visitor traversal, reflective get and set by property name, child deletion,
 * and XML read and write. XML elements are written and read in a fixed order after the base class
 * elements: BLUEPRINT-POLICYS, SHORT-NAME-PATTERN, VARIATION-POINT, MODE-MAPPING.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Collections.Generic;
    using System.Xml;

    /// <summary>
    /// Defines the mapping of ModeDeclarationGroupPrototypes in context of two different ModeInterfaces.
    /// </summary>
    public class ModeInterfaceMapping : AutosarIdentifiableObject, IModeInterfaceMapping
    {
        /// <summary>
        /// Stays null until the BlueprintPolicys getter first runs, so any code that reads the
        /// property (the indexer, the visitor, XML writing) creates an empty collection as a side
        /// effect.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
        private string _shortNamePattern;
        /// <summary>
        /// Single child that the VariationPoint setter reparents to this instance.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Single child that the ModeMapping setter reparents to this instance; it is written and
        /// read as the last element of this type.
        /// </summary>
        private IModeDeclarationGroupPrototypeMapping _modeMapping;
        /// <summary>
        /// Shared by all instances and built on the first read of the static TypeDescriptor
        /// property.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Constructor.
        /// </summary>
        public ModeInterfaceMapping()
            : base()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public ModeInterfaceMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public ModeInterfaceMapping(string shortName)
            : base(shortName)
        {
        }

        #region API

        /// <summary>
        /// This meta-class represents the Ecuc aspect of supporting incorporating the BlueprintPolicy.
        /// </summary>
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get
            {
                if (_blueprintPolicys == null)
                {
                    // The collection gets this instance as its owner, so callers never see null
                    // here.
                    _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                }
                return _blueprintPolicys;
            }
        }

        /// <summary>
        /// This property controls how the shortName of an instance of this blueprint shall
        /// be constructed.
        /// </summary>
        public string ShortNamePattern
        {
            get { return _shortNamePattern; }
            set { _shortNamePattern = value; }
        }

        /// <summary>
        /// In case the parent of this instance is set to serve as VariationPoint this
        /// property holds information about the binding of the variation.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                // Only a non-null value is reparented; assigning null just drops the reference and
                // leaves the old child's ParentElement unchanged.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// This property holds the ModeDeclarationGroupPrototype mappings in context of the
        /// corresponding ModeInterface mapping.
        /// </summary>
        public IModeDeclarationGroupPrototypeMapping ModeMapping
        {
            get { return _modeMapping; }
            set
            {
                _modeMapping = value;
                // Same reparenting rule as VariationPoint: the new child gets this as its parent
                // element, and null only clears the slot.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Indexer object. Returns a child object which has the given short name or null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches the children in a fixed order and returns the first match, so when two
                // children share a short name the earlier one wins, e.g. a match in Desc hides one
                // in BlueprintPolicys; ShortNameFragments, LongName and ModeMapping are not
                // searched.
                IAutosarReferrableObject result;

                // search for a child object in the aggregated object Desc
                if (Desc != null)
                {
                    result = Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // search for a child object in the aggregated object AdminData
                if (AdminData != null)
                {
                    result = AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // search for a child object in the aggregated object Introduction
                if (Introduction != null)
                {
                    result = Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // search for a child object in the aggregated object Annotations
                result = Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                // search for a child object in the aggregated object BlueprintPolicys
                result = BlueprintPolicys[shortName];
                // Reading BlueprintPolicys here creates the empty collection if none existed yet.
                if (result != null)
                {
                    return result;
                }
                // search for a child object in the aggregated object VariationPoint
                if (VariationPoint != null)
                {
                    result = VariationPoint[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // No child in the searched slots knows the short name.
                return null;
            }
        }

        /// <summary>
        /// Factory method for VariationPoint.
        /// </summary>
        /// <returns>Factory object for VariationPoint.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Goes through the property setter, so the factory-made variation point replaces any
            // earlier one and gets this as its parent element.
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Factory method for ModeMapping.
        /// </summary>
        /// <returns>Factory object for ModeMapping.</returns>
        public IModeDeclarationGroupPrototypeMapping CreateModeMapping()
        {
            // As with CreateVariationPoint, the setter attaches the new mapping as a child and
            // replaces the old one.
            ModeMapping = V4xxMain.Factory.CreateModeDeclarationGroupPrototypeMapping();
            return ModeMapping;
        }

        #endregion

        #region IVisitable Members

        /// <summary>
        /// Visitor accepting method.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role that the visited object has in relation to its parent.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object and everything below it are skipped, so DeleteChild's IsDeleted
            // flag hides whole subtrees from visitors.
            if (IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised before any child is visited and lowered at the end, so each
            // child compares its own depth against MaxLevel. Example: with MaxLevel 1 and
            // CurrentLevel 0, this object is visited, the children run at level 1, and
            // grandchildren that follow the same pattern run at 2 and are skipped.
            visitor.CurrentLevel++;
            // Children are visited in the same order as their XML elements; empty collections and
            // null single children are not visited at all.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
            {
                ((IAutosarObjectBase)(this.ShortNameFragments)).AcceptVisitor(visitor, "ShortNameFragments");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))
            {
                ((IAutosarObjectBase)(this.LongName)).AcceptVisitor(visitor, "LongName");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
            {
                ((IAutosarObjectBase)(this.Desc)).AcceptVisitor(visitor, "Desc");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
            {
                ((IAutosarObjectBase)(this.AdminData)).AcceptVisitor(visitor, "AdminData");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
            {
                ((IAutosarObjectBase)(this.Introduction)).AcceptVisitor(visitor, "Introduction");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))
            {
                ((IAutosarObjectBase)(this.Annotations)).AcceptVisitor(visitor, "Annotations");
            }
            // Reading BlueprintPolicys.Count creates the collection if it did not exist.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.BlueprintPolicys.Count > 0))
            {
                ((IAutosarObjectBase)(this.BlueprintPolicys)).AcceptVisitor(visitor, "BlueprintPolicys");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.VariationPoint != null))
            {
                ((IAutosarObjectBase)(this.VariationPoint)).AcceptVisitor(visitor, "VariationPoint");
            }
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ModeMapping != null))
            {
                ((IAutosarObjectBase)(this.ModeMapping)).AcceptVisitor(visitor, "ModeMapping");
            }
            // Restores the caller's level so sibling objects are checked against the same depth.
            visitor.CurrentLevel--;
        }

        #endregion

        #region BaseImplementation
        /// <summary>
        /// Returns the TypeDescriptor for the current type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first use and cached in the static field for every later call and every
                // instance.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ModeInterfaceMapping));
                    _typeDescriptor.XsdName = "MODE-INTERFACE-MAPPING";
                    _typeDescriptor.QualifiedName = "ModeInterfaceMapping";
                    _typeDescriptor.Description = "Defines the mapping of ModeDeclarationGroupPrototypes in context of two different ModeInterfaces.";
                    // Links to the base type's descriptor, so the properties inherited from
                    // AutosarIdentifiableObject are described there and not repeated in this list.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists every interface the type realizes, including inherited ones such as
                    // IReferrable and IAutosarObject, and not only the ones declared on the class.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IModeInterfaceMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The four property descriptors are taken by name from the interface helpers
                    // that declare them, so they match the names GetPropertyValue and
                    // SetPropertyValue switch on.
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IModeInterfaceMappingHelper.TypeDescriptor.PropertyDescriptors["ModeMapping"]);
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the TypeDescriptor for the current instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Returns the property value of specified property. The found parameter is true, if the property is part of the meta model, false otherwise.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">out parameter. true, if the property is part of the meta model, false otherwise.</param>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so inherited properties are resolved there and only
            // the four local names are handled below.
            object getResult = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return getResult;
            }
            // Names are compared exactly, with case mattering; for example "blueprintPolicys" is
            // not matched and ends with found set to false.
            if (propertyName == "BlueprintPolicys")
            {
                found = true;
                return BlueprintPolicys;
            }
            if (propertyName == "ShortNamePattern")
            {
                found = true;
                return ShortNamePattern;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "ModeMapping")
            {
                found = true;
                return ModeMapping;
            }
            // Tells the caller the name is part of neither this type nor its base types.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property value of the specified property. Returns false, if the specified property is not part of the metamodel.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The target value of the property.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Inherited properties are set by the base class; this method returns true only for a
            // name the base or this type knows.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "BlueprintPolicys")
            {
                // Replaces the whole collection: existing entries are removed first, then each
                // item of the given sequence is added in order.
                this.BlueprintPolicys.Clear();
                IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IAtpBlueprint_BlueprintPolicy item = (IAtpBlueprint_BlueprintPolicy)enumerator.Current;
                    this.BlueprintPolicys.Add(item);
                }
                return true;
            }
            if (propertyName == "ShortNamePattern")
            {
                // The `as` cast turns a non-string value into null, so such a value clears the
                // pattern and still returns true.
                this.ShortNamePattern = value as string;
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // A value of another type becomes null through `as`, which empties the slot; the
                // setter reparents a value of the right type.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "ModeMapping")
            {
                this.ModeMapping = value as IModeDeclarationGroupPrototypeMapping;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Delete an child object.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted. If null then all child objects will be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A given child first has its own subtree deleted and is marked deleted, which also
            // makes the visitor skip it.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                // Collection slots are checked with Contains on an `as` cast, so an object of
                // another type is passed as null and is not found there.
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy)))
            {
                BlueprintPolicys.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            // The last slot ends the chain: for a null argument this clears ModeMapping as the
            // final step; for a given object, reaching the else branch means none of the earlier
            // slots held it.
            if ((objectToBeDeleted == null) || (ModeMapping == objectToBeDeleted))
            {
                ModeMapping = null;
            }
            else
            {
                // Example: passing an object that is neither in any child collection nor equal to
                // a single child slot ends here.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }
        #endregion

        #region XmlFormat

        /// <summary>
        /// Writes the properties and child objects of the current instance into the specified xml writer.
        /// </summary>
        /// <param name="xmlWriter">The xml writer that writes the xml output.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes its inherited elements first, matching the order
            // ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            // The wrapper element is left out for an empty collection, and ReadElementsFromXml
            // treats the missing element as no entries.
            if (this.BlueprintPolicys.Count > 0)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = this.BlueprintPolicys.GetEnumerator();
                // isEnd is true at the start only for an empty enumeration; each inner loop
                // updates it after every MoveNext.
                bool isEnd = !enumerator.MoveNext();
                while (!isEnd)
                {
                    // Each outer pass writes runs of list, then not-modifiable, then single
                    // entries; if any inner loop advanced, isEnd was reset to false and another
                    // pass follows. Example: the entries [Single, List] write the Single in the
                    // first pass and the List in the second, so the collection order is kept.
                    isEnd = true;
                    // Each entry is wrapped in an element named after its concrete policy kind,
                    // which is the tag ReadElementsFromXml uses to pick the matching AddNew
                    // method.
                    while (enumerator.Current is IBlueprintPolicyList)
                    {
                        IBlueprintPolicyList sub = (IBlueprintPolicyList)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        sub.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        isEnd = !enumerator.MoveNext();
                    }
                    while (enumerator.Current is IBlueprintPolicyNotModifiable)
                    {
                        IBlueprintPolicyNotModifiable sub = (IBlueprintPolicyNotModifiable)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        sub.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        isEnd = !enumerator.MoveNext();
                    }
                    while (enumerator.Current is IBlueprintPolicySingle)
                    {
                        IBlueprintPolicySingle sub = (IBlueprintPolicySingle)enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        sub.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        isEnd = !enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // The field is checked, not the property, and only a non-null pattern produces an
            // element; an empty string still writes an empty element.
            if (this._shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ShortNamePattern as string);
                xmlWriter.WriteEndElement();
            }
            // Single children are each wrapped in an element named after their role, and their own
            // WriteAsXml writes the content inside it.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.ModeMapping != null)
            {
                xmlWriter.WriteStartElement("MODE-MAPPING", XmlFormatHelpers.ArNamespaceUrl);
                ModeMapping.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the properties and child objects of the current instance from the specified xml reader.
        /// </summary>
        /// <param name="xmlReader">The xml reader that reads the xml input.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // The reader has to be on the first element of this type when the base class returns;
            // each block below reads one optional element and moves past it.
            base.ReadElementsFromXml(xmlReader);
            // Elements are only recognised in written order, so for example a SHORT-NAME-PATTERN
            // that comes after VARIATION-POINT is not read by this method.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
            {
                // An empty <BLUEPRINT-POLICYS/> has no end tag, so the loop is skipped and only
                // the Read below moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the wrapper start tag onto its first child node.
                    xmlReader.Read();

                    // Adds and reads one policy per child element until the wrapper's end tag;
                    // each ReadFromXml is followed by a Read that moves to the next node.
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST"))
                        {
                            ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE"))
                        {
                            ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE"))
                        {
                            ((IXmlFormat)BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
                        {
                            break;
                        }
                        else {
                            // Anything other than the three policy kinds or the closing tag is
                            // passed to the shared handler, which has to move the reader on for
                            // the loop to continue.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                        }
                    };
                }
                // Moves past the end tag, or past the empty element, onto the next sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME-PATTERN"))
            {
                // An empty element leaves ShortNamePattern unchanged.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    // The text content is stored through the property.
                    ShortNamePattern = xmlReader.ReadContentAsString();
                }
                // Moves past the pattern element so the reader is on the next sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // The factory creates the child and attaches it as this object's variation point
                // before its content is read, replacing any variation point already set.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // ReadFromXml leaves the reader on the child's own element, so this Read moves on
                // to the next sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MODE-MAPPING"))
            {
                ModeMapping = CreateModeMapping();
                ModeMapping.ReadFromXml(xmlReader);
                // Same pattern as VariationPoint: the mapping is created and attached, filled from
                // XML, then the reader moves past its element.
                xmlReader.Read();
            }
        }
        #endregion

    }
}
