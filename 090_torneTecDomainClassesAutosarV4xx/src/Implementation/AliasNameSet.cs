using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents a set of AliasNames. The AliasNameSet can
    /// for example be an input to the A2L-Generator. 
    /// </summary>
    public class AliasNameSet : AutosarIdentifiableObject, IAliasNameSet
    {
        /// <summary>
        /// Held as a single optional child. Assigning a value through the property also makes this
        /// object its parent element.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Created lazily by the BlueprintPolicys getter, so readers and writers always go through
        /// the property and never see null.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;

        private string _shortNamePattern;

        /// <summary>
        /// Created lazily by the AliasNames getter. An unused set costs no collection until the
        /// first access.
        /// </summary>
        private IAliasNameAssignmentCollection _aliasNames;

        /// <summary>
        /// The AutosarObject type descriptor data.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// Initializes a new instance of the AliasNameSet class.
        /// </summary>
        public AliasNameSet() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the AliasNameSet class with the
        /// given parent Autosar model object.
        /// </summary>
        /// <param name="parent">
        /// The parent Autosar model object.
        /// </param>
        public AliasNameSet(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the AliasNameSet class with the given
        /// short name.
        /// </summary>
        /// <param name="shortName">
        /// The short name of this instance.
        /// </param>
        public AliasNameSet(string shortName) : base(shortName)
        {
        }


        /// <summary>
        /// Gets or sets the <i>VariationPoint</i> property of this
        /// AliasNameSet.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                // A null value only clears the field. The previous variation point keeps whatever
                // ParentElement it had, because nothing here detaches it.
                if (value != null)
                {
                    ((IAutosarObjectBase) value).ParentElement = (IAutosarObjectBase) this;
                }
            }
        }

        /// <summary>
        /// Gets the <i>BlueprintPolicys</i> property of this AliasNameSet. Element
        /// collection of blueprint policies.
        /// </summary>
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get
            {
                // The first read of the property creates an empty collection owned by this object.
                // Counting or searching therefore never fails on null.
                if (_blueprintPolicys == null)
                {
                    _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                }
                return _blueprintPolicys;
            }
        }

        /// <summary>
        /// Gets or sets the <i>ShortNamePattern</i> property of this AliasNameSet.
        /// </summary>
        public string ShortNamePattern
        {
            get
            {
                return _shortNamePattern;
            }
            set
            {
                _shortNamePattern = value;
            }
        }

        /// <summary>
        /// Gets the <i>AliasNames</i> property of this AliasNameSet. Element
        /// collection of alias name assignments.
        /// </summary>
        public IAliasNameAssignmentCollection AliasNames
        {
            get
            {
                // The first access creates an empty, owned collection. Count checks elsewhere rely
                // on this to treat "never used" the same as "empty".
                if (_aliasNames == null)
                {
                    _aliasNames = new AliasNameAssignmentCollection(this);
                }
                return _aliasNames;
            }
        }

        /// <summary>
        /// The indexer to find an AutosarReferrableObject within this Autosar object
        /// by its Autosar object path.
        /// Note that only the child elements of this object are searched.
        /// </summary>
        /// <param name="shortName">
        /// The Autosar object path of the object to search.
        /// </param>
        /// <returns>
        /// The AutosarReferrableObject within this Autosar object that matches
        /// the given path or null if it has not been found.
        /// </returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Children are searched in a fixed order: Desc, AdminData, Introduction,
                // Annotations, VariationPoint, BlueprintPolicys, AliasNames. When two children
                // answer to the same name, the first one in that order wins.
                IAutosarReferrableObject foundObject;

                // search within base properties
                if (this.Desc != null)
                {
                    foundObject = ((IAutosarObject) this.Desc)[shortName];
                    if (foundObject != null)
                        return foundObject;
                }
                if (this.AdminData != null)
                {
                    foundObject = ((IAutosarObject) this.AdminData)[shortName];
                    if (foundObject != null)
                        return foundObject;
                }
                if (this.Introduction != null)
                {
                    foundObject = ((IAutosarObject) this.Introduction)[shortName];
                    if (foundObject != null)
                        return foundObject;
                }
                // Annotations is not null-checked here, unlike the single-valued children, because
                // it is read as a collection.
                foundObject = this.Annotations[shortName];
                if (foundObject != null)
                    return foundObject;
                if (this.VariationPoint != null)
                {
                    foundObject = ((IAutosarObject) this.VariationPoint)[shortName];
                    if (foundObject != null)
                        return foundObject;
                }
                // Reading BlueprintPolicys and AliasNames here creates their collections if they
                // are missing. A lookup can therefore allocate empty collections.
                foundObject = this.BlueprintPolicys[shortName];
                if (foundObject != null)
                    return foundObject;
                foundObject = this.AliasNames[shortName];
                if (foundObject != null)
                    return foundObject;
                return null; 
            }
        }

       
        /// <summary>
        /// Adds a new AutosarObject of the current specific type to
        /// the VariationPoint object. Convenience method.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // The new variation point replaces any existing one, and the property setter makes
            // this object its parent.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Method to apply a visitor.
        /// </summary>
        /// <param name="visitor">
        /// The visitor object.
        /// </param>
        /// <param name="role">The role of the element contained by its parent.
        /// May be empty.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped entirely, so its children are never visited either.
            if (IsDeleted)
                return;
            visitor.Visit(this, role);
            // The level is raised before the children are visited. Each child is visited only
            // while CurrentLevel stays at or below MaxLevel. For example, with MaxLevel 0 only
            // this object is visited.
            visitor.CurrentLevel++;
            // Every guard rechecks the level, because a child's visitor may change CurrentLevel or
            // MaxLevel.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.BlueprintPolicys.Count > 0)
            {
                this.BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AliasNames.Count > 0)
            {
                this.AliasNames.AcceptVisitor(visitor, "AliasNames");
            }

            // This must balance the increment above. Without it, sibling objects visited later
            // would be judged against a level that is too deep.
            visitor.CurrentLevel--;
        }


       
        /// <summary>
        /// The AutosarObject type descriptor data.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily on first use and cached in a static field. The lazy build has no
                // locking, so concurrent first calls may each build a descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof (AliasNameSet));
                    _typeDescriptor.XsdName = "ALIAS-NAME-SET";
                    _typeDescriptor.QualifiedName = "AliasNameSet";
                    _typeDescriptor.Description = "This meta-class represents a set of AliasNames. The AliasNameSet can for example be an input to the A2L-Generator.";
                    _typeDescriptor.RecommendedPackage = "AliasNameSets";
                    // The base descriptor supplies the inherited properties. Only the four
                    // properties declared on this class are added below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAliasNameSetHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are shared from the interface helpers, so this class
                    // reuses them rather than defining its own.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAliasNameSetHelper.TypeDescriptor.PropertyDescriptors["AliasNames"]);
                }
                return _typeDescriptor;
            }
        }
        
        /// <summary>
        /// Returns the <i>AutosarObject</i> type descriptor of this instance.
        /// </summary>
        /// <returns>
        /// The <i>AutosarObject</i> type descriptor.
        /// </returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

       
        /// <summary>
        /// Returns the value of the specified property.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property for which the value is requested.
        /// </param>
        /// <param name="found">
        /// This variable is set to true if the property has been found, otherwise
        /// it is set to false.
        /// </param>
        /// <returns>
        /// The property value.
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first. A base property with the same name takes precedence
            // over the ones checked here.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }

            if (propertyName == "BlueprintPolicys")
            {
                found = true;
                return this.BlueprintPolicys;
            }

            if (propertyName == "ShortNamePattern")
            {
                found = true;
                return this.ShortNamePattern;
            }

            if (propertyName == "AliasNames")
            {
                found = true;
                return this.AliasNames;
            }


            // Unknown names report found = false and return null. A caller must check found to
            // tell a missing property from a property whose value is null.
            found = false;
            return null; 
        }

       
        /// <summary>
        /// Sets the value of the specified property.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property for which the value is requested.
        /// </param>
        /// <param name="value">
        /// The value to set the property to.
        /// </param>
        /// <returns>
        /// Returns true if the property has been found, otherwise it returns false.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties are handled first, mirroring GetPropertyValue.
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // A value of the wrong type becomes null through the "as" cast, which clears the
                // variation point instead of failing.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "BlueprintPolicys")
            {
                // The collection is emptied before the enumeration is checked. A value that is
                // null or is not an enumerable of policies still clears the collection, and the
                // foreach then throws.
                this.BlueprintPolicys.Clear();
                foreach (IAtpBlueprint_BlueprintPolicy currentEntry in (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>))
                {
                    this.BlueprintPolicys.Add(currentEntry);
                }
                return true;
            }

            if (propertyName == "ShortNamePattern")
            {
                this.ShortNamePattern = value as string;
                return true;
            }

            if (propertyName == "AliasNames")
            {
                // The same applies here: the alias names are cleared before the value is
                // enumerated, so a null or mistyped value leaves the collection empty and then
                // throws.
                this.AliasNames.Clear();
                foreach (IAliasNameAssignment currentEntry in (value as IEnumerable<IAliasNameAssignment>))
                {
                    this.AliasNames.Add(currentEntry);
                }
                return true;
            }


            return false; 
        }

       
        /// <summary>
        /// Deletes the specified child object from the list of children of this object.
        /// </summary>
        /// <param name="objectToBeDeleted">
        /// The child object to be deleted.
        /// </param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child first cascades deletion to its own descendants, calling DeleteChild(null),
            // and is then marked deleted.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // For a null argument each branch below runs in turn and only the last one returns.
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
            {
                this.LongName = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
            {
                this.Desc = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
            {
                this.Introduction = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
            {
                this.BlueprintPolicys.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.AliasNames.Contains(objectToBeDeleted as IAliasNameAssignment))
            {
                this.AliasNames.DeleteChild(objectToBeDeleted);
                return;
            }

            // Reached only when the object is not held by any of the listed slots. The object has
            // still already been marked deleted by that point.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

       
        /// <summary>
        /// Writes the child elements as XML.
        /// Subclasses have to write their own child elements.
        /// </summary>
        /// <param name="xmlWriter">
        /// The XmlWriter to write the XML representation to.
        /// </param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // The base class writes its own elements first. Element order follows the schema
            // sequence, and ReadElementsFromXml expects exactly this order.
            base.WriteElementsAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.BlueprintPolicys.Count > 0)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IAtpBlueprint_BlueprintPolicy> enumerator = this.BlueprintPolicys.GetEnumerator();
                // Policies are written by runs of type, in the order list, not-modifiable, single,
                // and the outer loop repeats until the enumerator is exhausted. When a run ends,
                // doContinue keeps the value from the last MoveNext inside it. Each element's name
                // comes from its runtime type.
                bool doContinue = enumerator.MoveNext();
                while (doContinue)
                {
                    // If the current policy matches none of the three types, no inner loop
                    // advances the enumerator, doContinue stays false, and writing stops there.
                    // Any policies after it are not written.
                    doContinue = false;
                    while (enumerator.Current is IBlueprintPolicyList)
                     {
                         IBlueprintPolicyList blueprintPolicyList1 = (IBlueprintPolicyList) enumerator.Current;
                         xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                         blueprintPolicyList1.WriteAsXml(xmlWriter);
                         xmlWriter.WriteEndElement();
                        doContinue = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IBlueprintPolicyNotModifiable)
                     {
                         IBlueprintPolicyNotModifiable blueprintPolicyNotModifiable1 = (IBlueprintPolicyNotModifiable) enumerator.Current;
                         xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                         blueprintPolicyNotModifiable1.WriteAsXml(xmlWriter);
                         xmlWriter.WriteEndElement();
                        doContinue = enumerator.MoveNext();
                    }
                    while (enumerator.Current is IBlueprintPolicySingle)
                     {
                         IBlueprintPolicySingle blueprintPolicySingle1 = (IBlueprintPolicySingle) enumerator.Current;
                         xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                         blueprintPolicySingle1.WriteAsXml(xmlWriter);
                         xmlWriter.WriteEndElement();
                        doContinue = enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }

            // The field is tested rather than the property. An empty string is still written as an
            // empty element, while null writes nothing.
            if (this._shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ShortNamePattern);
                xmlWriter.WriteEndElement();
            }

            if (this.AliasNames.Count > 0)
            {
                xmlWriter.WriteStartElement("ALIAS-NAMES", XmlFormatHelpers.ArNamespaceUrl);
                // The foreach casts to the concrete AliasNameAssignment class. Other
                // implementations of the interface would throw here.
                foreach (AliasNameAssignment currentAliasNameAssignment in this.AliasNames)
                {
                    xmlWriter.WriteStartElement("ALIAS-NAME-ASSIGNMENT", XmlFormatHelpers.ArNamespaceUrl);
                    currentAliasNameAssignment.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

       
        /// <summary>
        /// Reads the child elements from XML.
        /// Subclasses have to read their own child elements.
        /// </summary>
        /// <param name="xmlReader">
        /// The XmlReader to read the XML representation from.
        /// </param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            // Each optional element is recognised only at the current reader position and in
            // schema order. An element that appears out of order is not read by this method.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                VariationPoint = CreateVariationPoint();
                ((IXmlFormat) VariationPoint).ReadFromXml(xmlReader);
                // Moves past the end of the variation point element, on the assumption that
                // ReadFromXml leaves the reader on that end tag.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
            {
                // An empty container element has no end tag, so the loop is skipped and only the
                // Read below is needed to step past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                {
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
                    {
                        ((IXmlFormat) this.BlueprintPolicys.AddNewBlueprintPolicyList()).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
                    {
                        ((IXmlFormat) this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable()).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
                    {
                        ((IXmlFormat) this.BlueprintPolicys.AddNewBlueprintPolicySingle()).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
                            {
                                break;
                            }
                            // Any other node is handed to the shared handler. The handler must
                            // advance the reader, otherwise this loop would never end.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                        }
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    // Reads the text content. The Read that follows then steps past the closing
                    // tag.
                    ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALIAS-NAMES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                {
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ALIAS-NAME-ASSIGNMENT")
                    {
                        ((IXmlFormat) this.AliasNames.AddNew()).ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                        else
                        {
                            if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ALIAS-NAMES")
                            {
                                break;
                            }
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ALIAS-NAMES");
                        }
                    }
                }
                xmlReader.Read();
            }
        }
    }
}
