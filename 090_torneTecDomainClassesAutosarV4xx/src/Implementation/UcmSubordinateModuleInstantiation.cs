/*
 * Holds one subordinate update-module configuration as an AUTOSAR identifiable object: four text
 * settings plus three owned retry-strategy children for rollback preparation, update preparation
 * and update verification. The text setters check facets and report failures to the shared
 * validator, but they store the value either way. The child setters make this object the parent of
 * whatever they receive. Name-based property access, child lookup by short name, visiting,
 * deletion and XML reading and writing all handle the members in the same fixed order: the
 * inherited members first, then Identifier, MaxBlockSize, Version,
 * MaxAvailablePersistencyStorageSpace, PrepareRollback, PrepareUpdate and VerifyUpdate. XML
 * reading depends on that order because it only moves forward through the elements.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Xml;
    
    
    /// <summary>
    /// <para>This meta-class represents the ability to define the target-configuration of a UCM Subordinate instantiation.</para>
    /// </summary>
    public class UcmSubordinateModuleInstantiation : AutosarIdentifiableObject, IUcmSubordinateModuleInstantiation, IMachine_ModuleInstantiation
    {
        
        /// <summary>
        /// Plain text with no facet check; a null value means no IDENTIFIER element is written.
        /// </summary>
        private string _identifier;
        
        /// <summary>
        /// Kept as the raw string, not a number, so text that fails the positive-integer check is
        /// still held and written back out unchanged.
        /// </summary>
        private string _maxBlockSize;
        
        private string _version;
        
        /// <summary>
        /// Also a raw string with the same positive-integer facet check as _maxBlockSize.
        /// </summary>
        private string _maxAvailablePersistencyStorageSpace;
        
        /// <summary>
        /// This field and the next two are owned children; their setters make this object their
        /// ParentElement.
        /// </summary>
        private IUcmRetryStrategy _prepareRollback;
        
        private IUcmRetryStrategy _prepareUpdate;
        
        private IUcmRetryStrategy _verifyUpdate;
        
        /// <summary>
        /// Shared by all instances and filled lazily by the TypeDescriptor getter.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        
        /// <summary>
        /// <para>Initializes a new instance of the <see cref="UcmSubordinateModuleInstantiation"/> class.</para>
        /// </summary>
        public UcmSubordinateModuleInstantiation()
        {
        }
        
        /// <summary>
        /// <para>Initializes a new instance of the <see cref="UcmSubordinateModuleInstantiation"/> class with its parent object.</para>
        /// </summary>
        /// <param name="parent">
        /// <para>The parent object of this object.</para>
        /// </param>
        public UcmSubordinateModuleInstantiation(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        /// <summary>
        /// <para>Initializes a new instance of the <see cref="UcmSubordinateModuleInstantiation"/> class with its short name.</para>
        /// </summary>
        /// <param name="shortName">
        /// <para>The <see cref="IAutosarReferrableObject.ShortName"/>.</para>
        /// </param>
        public UcmSubordinateModuleInstantiation(string shortName) : 
                base(shortName)
        {
        }

        public string Identifier
        {
            get
            {
                return this._identifier;
            }
            set
            {
                _identifier = value;
            }
        }
        
        public string MaxBlockSize
        {
            get
            {
                return this._maxBlockSize;
            }
            set
            {
                // A failed check only submits a pattern-constraint message tagged with ElementPath
                // and the property name; it does not block the assignment below, so invalid text
                // such as "0" or "abc" is still stored.
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaxBlockSize", value));
                }
                _maxBlockSize = value;
            }
        }
        
        public string Version
        {
            get
            {
                return this._version;
            }
            set
            {
                // Version uses the strong-revision-label check instead of the integer check; as
                // with the other setters, a failure is reported and the value is still stored.
                if ((DomainClassHelpers.CheckStrongRevisionLabelStringFacets(value) == false))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "Version", value));
                }
                _version = value;
            }
        }
        
        public string MaxAvailablePersistencyStorageSpace
        {
            get
            {
                return this._maxAvailablePersistencyStorageSpace;
            }
            set
            {
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MaxAvailablePersistencyStorageSpace", value));
                }
                _maxAvailablePersistencyStorageSpace = value;
            }
        }
        
        public IUcmRetryStrategy PrepareRollback
        {
            get
            {
                return this._prepareRollback;
            }
            set
            {
                // The new child is stored before it is reparented, and null clears the slot. The
                // child it replaces is only dropped from the slot; its ParentElement is left as it
                // was.
                this._prepareRollback = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        
        public IUcmRetryStrategy PrepareUpdate
        {
            get
            {
                return this._prepareUpdate;
            }
            set
            {
                // Same ownership rule as PrepareRollback: a non-null value gets this object as its
                // parent, and any earlier child is only dropped from the slot.
                this._prepareUpdate = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        
        public IUcmRetryStrategy VerifyUpdate
        {
            get
            {
                return this._verifyUpdate;
            }
            set
            {
                // Same ownership rule as the other two retry-strategy slots.
                this._verifyUpdate = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// <para>Gets the composite child with the given short name.</para>
        /// </summary>
        /// <value>
        /// <para>The composite child with the given name or <c>null</c> if it is not a child of this element.</para>
        /// </value>
        /// <param name="shortName">
        /// <para>The requested short name.</para>
        /// </param>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // The three direct children are checked first, so if one of them shares a short
                // name with something under Desc or Annotations, the direct child wins.
                if (this.PrepareRollback != null && this.PrepareRollback.ShortName == shortName)
                {
                    return this.PrepareRollback;
                }
                if (this.PrepareUpdate != null && this.PrepareUpdate.ShortName == shortName)
                {
                    return this.PrepareUpdate;
                }
                if (this.VerifyUpdate != null && this.VerifyUpdate.ShortName == shortName)
                {
                    return this.VerifyUpdate;
                }
                IAutosarReferrableObject result;
                // After the direct children, each optional inherited container is asked in turn,
                // and the first non-null match is returned.
                if (this.Desc is not null)
                {
                    result = this.Desc[shortName];
                    if (result is not null)
                    {
                        return result;
                    }
                }
                if (this.AdminData is not null)
                {
                    result = this.AdminData[shortName];
                    if (result is not null)
                    {
                        return result;
                    }
                }
                if (this.Introduction is not null)
                {
                    result = this.Introduction[shortName];
                    if (result is not null)
                    {
                        return result;
                    }
                }
                // Annotations is indexed without a null test, unlike the three optional containers
                // above.
                result = this.Annotations[shortName];
                if (result is not null)
                {
                    return result;
                }
                // Null here means no direct child and no child of the inherited containers has
                // this short name.
                return null;
            }
        }

        /// <summary>
        /// <para>Creates a new instance of a <see cref="UcmRetryStrategy"/> class and assigns it to the <see cref="PrepareRollback"/> property.</para>
        /// </summary>
        /// <param name="shortName">
        /// <para>The <see cref="IAutosarReferrableObject.ShortName"/> of the new element.</para>
        /// </param>
        public IUcmRetryStrategy CreatePrepareRollback(string shortName = null)
        {
            // The factory object goes through the PrepareRollback setter, so it is parented to
            // this object before it is returned. With the default null argument the new child has
            // no short name.
            this.PrepareRollback = V4xxMain.Factory.CreateUcmRetryStrategy(shortName);
            return this.PrepareRollback;
        }
        
        /// <summary>
        /// <para>Creates a new instance of a <see cref="UcmRetryStrategy"/> class and assigns it to the <see cref="PrepareUpdate"/> property.</para>
        /// </summary>
        /// <param name="shortName">
        /// <para>The <see cref="IAutosarReferrableObject.ShortName"/> of the new element.</para>
        /// </param>
        public IUcmRetryStrategy CreatePrepareUpdate(string shortName = null)
        {
            // Same pattern as CreatePrepareRollback, but for the PrepareUpdate slot.
            this.PrepareUpdate = V4xxMain.Factory.CreateUcmRetryStrategy(shortName);
            return this.PrepareUpdate;
        }
        
        /// <summary>
        /// <para>Creates a new instance of a <see cref="UcmRetryStrategy"/> class and assigns it to the <see cref="VerifyUpdate"/> property.</para>
        /// </summary>
        /// <param name="shortName">
        /// <para>The <see cref="IAutosarReferrableObject.ShortName"/> of the new element.</para>
        /// </param>
        public IUcmRetryStrategy CreateVerifyUpdate(string shortName = null)
        {
            // Same pattern as CreatePrepareRollback, but for the VerifyUpdate slot.
            this.VerifyUpdate = V4xxMain.Factory.CreateUcmRetryStrategy(shortName);
            return this.VerifyUpdate;
        }
        
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped entirely: the visitor does not visit it or any of its
            // children, and CurrentLevel is not changed.
            if (IsDeleted == true)
            {
                return;
            }
            visitor.Visit(this, role);
            // Children are visited one level deeper. For example, with MaxLevel 0 this object is
            // visited at level 0, the level rises to 1, every 1 <= 0 test fails so no child is
            // visited, and the decrement at the end restores 0.
            ++visitor.CurrentLevel;
            // The depth is checked again before each child, so a visitor that changes CurrentLevel
            // or MaxLevel during a visit affects which of the remaining children are visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.LongName != null)
                {
                    LongName.AcceptVisitor(visitor, "LongName");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Desc != null)
                {
                    this.Desc.AcceptVisitor(visitor, "Desc");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // The retry strategies are visited after all inherited members, with role names
                // that match their property names.
                if (this.PrepareRollback != null)
                {
                    PrepareRollback.AcceptVisitor(visitor, "PrepareRollback");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.PrepareUpdate != null)
                {
                    PrepareUpdate.AcceptVisitor(visitor, "PrepareUpdate");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.VerifyUpdate != null)
                {
                    VerifyUpdate.AcceptVisitor(visitor, "VerifyUpdate");
                }
            }
            // This balances the increment above so the caller's level is unchanged on return.
            --visitor.CurrentLevel;
        }
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built on the first read and cached, so later reads return the
                // same instance.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new TypeDescriptor(typeof(UcmSubordinateModuleInstantiation));
                    _typeDescriptor.XsdName = "UCM-SUBORDINATE-MODULE-INSTANTIATION";
                    _typeDescriptor.QualifiedName = "UcmSubordinateModuleInstantiation";
                    _typeDescriptor.Description = "This meta-class represents the ability to define the target-configuration of a UCM Subordina" +
                        "te instantiation.";
                    // Links to the base descriptor so that inherited properties can be found
                    // through the parent descriptor.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUcmSubordinateModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUcmModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INonOsModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveModuleInstantiationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The first three property descriptors come from the UcmModuleInstantiation
                    // helper and the last four from the UcmSubordinateModuleInstantiation helper.
                    // This matches which interface declares each property.
                    _typeDescriptor.PropertyDescriptors.Add(IUcmModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["Identifier"]);
                    _typeDescriptor.PropertyDescriptors.Add(IUcmModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["MaxBlockSize"]);
                    _typeDescriptor.PropertyDescriptors.Add(IUcmModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["Version"]);
                    _typeDescriptor.PropertyDescriptors.Add(IUcmSubordinateModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["MaxAvailablePersistencyStorageSpace"]);
                    _typeDescriptor.PropertyDescriptors.Add(IUcmSubordinateModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["PrepareRollback"]);
                    _typeDescriptor.PropertyDescriptors.Add(IUcmSubordinateModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["PrepareUpdate"]);
                    _typeDescriptor.PropertyDescriptors.Add(IUcmSubordinateModuleInstantiationHelper.TypeDescriptor.PropertyDescriptors["VerifyUpdate"]);
                }
                return _typeDescriptor;
            }
        }
        
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Every instance returns the same shared static descriptor.
            return UcmSubordinateModuleInstantiation.TypeDescriptor;
        }
        
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are resolved first. A name that the base class also knows is
            // answered there, and the checks below are never reached.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found == true)
            {
                return result;
            }
            if (propertyName == "Identifier")
            {
                found = true;
                return this.Identifier;
            }
            if (propertyName == "MaxBlockSize")
            {
                found = true;
                return this.MaxBlockSize;
            }
            if (propertyName == "Version")
            {
                found = true;
                return this.Version;
            }
            if (propertyName == "MaxAvailablePersistencyStorageSpace")
            {
                found = true;
                return this.MaxAvailablePersistencyStorageSpace;
            }
            if (propertyName == "PrepareRollback")
            {
                found = true;
                return this.PrepareRollback;
            }
            if (propertyName == "PrepareUpdate")
            {
                found = true;
                return this.PrepareUpdate;
            }
            if (propertyName == "VerifyUpdate")
            {
                found = true;
                return this.VerifyUpdate;
            }
            // Reset explicitly because the base call may have left found holding any value.
            // Callers must test found, since a known property can also return null.
            found = false;
            return null;
        }
        
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance to set the value, in the same order used by
            // GetPropertyValue.
            if (base.SetPropertyValue(propertyName, value) == true)
            {
                return true;
            }
            if (propertyName == "Identifier")
            {
                // Each branch uses an as-cast, so a value of the wrong type becomes null, clears
                // the property and still returns true. For example, SetPropertyValue("Version", 5)
                // stores null as Version.
                this.Identifier = value as string;
                return true;
            }
            if (propertyName == "MaxBlockSize")
            {
                // This goes through the validating setter, so facet failures are reported here the
                // same way as for direct assignment.
                MaxBlockSize = value as string;
                return true;
            }
            if (propertyName == "Version")
            {
                Version = value as string;
                return true;
            }
            if (propertyName == "MaxAvailablePersistencyStorageSpace")
            {
                MaxAvailablePersistencyStorageSpace = value as string;
                return true;
            }
            if (propertyName == "PrepareRollback")
            {
                // This goes through the setter, so a non-null strategy is reparented to this
                // object.
                PrepareRollback = value as IUcmRetryStrategy;
                return true;
            }
            if (propertyName == "PrepareUpdate")
            {
                PrepareUpdate = value as IUcmRetryStrategy;
                return true;
            }
            if (propertyName == "VerifyUpdate")
            {
                VerifyUpdate = value as IUcmRetryStrategy;
                return true;
            }
            // False tells the caller that no property with this name exists on this type or its
            // base.
            return false;
        }
        
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The target is emptied first by calling DeleteChild(null) on it, then flagged as
            // deleted, which also makes AcceptVisitor skip it from now on.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // The branches are tested in order, and the first matching slot is cleared before the
            // method returns. For a non-null object only one slot is affected per call.
            if ((objectToBeDeleted == null) || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // A null argument falls through every branch below without returning, so all
                // collections are emptied and all single children are set to null.
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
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
            if ((objectToBeDeleted == null) || Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.PrepareRollback == objectToBeDeleted))
            {
                this.PrepareRollback = null;
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null) || (this.PrepareUpdate == objectToBeDeleted))
            {
                this.PrepareUpdate = null;
                if (objectToBeDeleted != null) return;
            }
            // This is the last branch, so it returns both for a matching child and for a null
            // argument. That means the exception below is only reached by an object that is not
            // held in any slot.
            if ((objectToBeDeleted == null) || (this.VerifyUpdate == objectToBeDeleted))
            {
                this.VerifyUpdate = null;
                return;
            }
            // By this point the object has already been emptied and flagged as deleted, because
            // that happens before any slot is tested.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base elements are written first, and the elements below follow in the same fixed
            // order that ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            // A null field writes no element at all. An empty string still writes an empty
            // IDENTIFIER element, which ReadElementsFromXml reads back as null.
            if (_identifier != null)
            {
                xmlWriter.WriteStartElement("IDENTIFIER", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Identifier);
                xmlWriter.WriteEndElement();
            }
            // The stored text is written as it is, even if it failed the positive-integer check
            // when it was set.
            if (_maxBlockSize != null)
            {
                xmlWriter.WriteStartElement("MAX-BLOCK-SIZE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MaxBlockSize);
                xmlWriter.WriteEndElement();
            }
            if (_version != null)
            {
                xmlWriter.WriteStartElement("VERSION", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Version);
                xmlWriter.WriteEndElement();
            }
            if (_maxAvailablePersistencyStorageSpace != null)
            {
                xmlWriter.WriteStartElement("MAX-AVAILABLE-PERSISTENCY-STORAGE-SPACE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.MaxAvailablePersistencyStorageSpace);
                xmlWriter.WriteEndElement();
            }
            // The wrapper element is written here, and the child writes its own content inside it.
            if (this.PrepareRollback != null)
            {
                xmlWriter.WriteStartElement("PREPARE-ROLLBACK", XmlFormatHelpers.ArNamespaceUrl);
                PrepareRollback.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.PrepareUpdate != null)
            {
                xmlWriter.WriteStartElement("PREPARE-UPDATE", XmlFormatHelpers.ArNamespaceUrl);
                PrepareUpdate.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.VerifyUpdate != null)
            {
                xmlWriter.WriteStartElement("VERIFY-UPDATE", XmlFormatHelpers.ArNamespaceUrl);
                VerifyUpdate.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base class reads the inherited elements and leaves the reader on the first
            // element it does not handle.
            base.ReadElementsFromXml(xmlReader);
            // Each optional element is tested only once, in order. If VERSION came before
            // MAX-BLOCK-SIZE, the MAX-BLOCK-SIZE test would fail, VERSION would be read, and the
            // later MAX-BLOCK-SIZE element would not be read here.
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "IDENTIFIER")))
            {
                // An empty element leaves Identifier unset, so its value stays null.
                if ((xmlReader.IsEmptyElement == false))
                {
                    // This moves from the start tag to the text node, which CheckTextNode checks
                    // before the content is read.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "IDENTIFIER");
                    this.Identifier = xmlReader.ReadContentAsString();
                }
                // This moves the reader past the end tag, or past the self-closing tag of an empty
                // element, so it is ready for the next test.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "MAX-BLOCK-SIZE")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-BLOCK-SIZE");
                    // The value is assigned through the setter, so reading runs the same facet
                    // check and validator reporting as code that sets the property directly.
                    MaxBlockSize = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VERSION")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "VERSION");
                    Version = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "MAX-AVAILABLE-PERSISTENCY-STORAGE-SPACE")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-AVAILABLE-PERSISTENCY-STORAGE-SPACE");
                    MaxAvailablePersistencyStorageSpace = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "PREPARE-ROLLBACK")))
            {
                // The Create method already installs a new parented child with no short name,
                // replacing any earlier one. The child then reads its own content starting from
                // the PREPARE-ROLLBACK element.
                this.PrepareRollback = this.CreatePrepareRollback(null);
                PrepareRollback.ReadFromXml(xmlReader);
                // This moves past the end of the wrapper element so the next element test starts
                // on the following sibling.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "PREPARE-UPDATE")))
            {
                // Same read pattern as PREPARE-ROLLBACK, for the PrepareUpdate slot.
                this.PrepareUpdate = this.CreatePrepareUpdate(null);
                PrepareUpdate.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VERIFY-UPDATE")))
            {
                // Same read pattern as PREPARE-ROLLBACK. VERIFY-UPDATE is the last element this
                // class reads.
                this.VerifyUpdate = this.CreateVerifyUpdate(null);
                VerifyUpdate.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
    }
}
