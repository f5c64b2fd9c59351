/*
 * Models one AUTOSAR choice container reference definition as an in-memory object that holds
 * string-typed settings, an optional element-creation child and a lazily created collection of
 * destination references, and moves them to and from XML. Setters check values through shared
 * facet helpers and report failures to the validator, but they store the value either way.
 * GetPropertyValue and SetPropertyValue let the base class try first and then match this class's
 * property names, and the static TypeDescriptor lists the same properties. WriteElementsAsXml and
 * ReadElementsFromXml handle this class's child elements in one fixed order after the base class
 * has handled its own. AcceptVisitor and DeleteChild both walk the inherited children and then
 * ElementCreation and DestinationRefs, in the same order.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using IAutosarObjectHelper =
        torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;

    /// <summary>
    /// Extends AutosarIdentifiableObject with the definition settings; the inherited name,
    /// description, admin data, introduction and annotation children are also reached by the
    /// indexer, the visitor and the delete logic here.
    /// </summary>
    public class ApmcChoiceContainerReferenceDef : AutosarIdentifiableObject, IApmcChoiceContainerReferenceDef
    {
        /// <summary>
        /// Free text with no check in its setter; written as ORIGIN only when not null.
        /// </summary>
        private string _origin;

        /// <summary>
        /// Kept as text, so whatever the XML held is written back unchanged, even when it failed
        /// the boolean facet check.
        /// </summary>
        private string _requiresIndex;

        /// <summary>
        /// Optional child object; the setter makes this instance its parent.
        /// </summary>
        private IApmcElementCreationEnum _elementCreation;

        /// <summary>
        /// The multiplicity bounds are strings as well, so a value that fails the integer facet
        /// check is still stored and written back after the validator has been told.
        /// </summary>
        private string _lowerMultiplicity;

        private string _upperMultiplicity;

        private string _upperMultiplicityIsInfinite;

        /// <summary>
        /// Null until DestinationRefs is first read; the getter then creates it with this object as
        /// owner.
        /// </summary>
        private IApmcContainerDefObjectRefCollection _destinationRefs;

        /// <summary>
        /// Shared by all instances and filled on the first read of TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// No child is created here; DestinationRefs appears on first access, and ElementCreation
        /// stays null until it is set or created.
        /// </summary>
        public ApmcChoiceContainerReferenceDef()
        {
        }

        public ApmcChoiceContainerReferenceDef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public ApmcChoiceContainerReferenceDef(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// Gets or sets the value of the Origin property.
        /// Represents the identifier where the actual implementation of the configuration parameter subsequently represented by this AUTOSAR element occurred (in order to support diagnostics and traceablility).
        /// </summary>
        public string Origin
        {
            get
            {
                return this._origin;
            }

            set
            {
                this._origin = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the RequiresIndex property.
        /// This value shall be pattern constrained to 'true|false'. 
        /// </summary>
        public string RequiresIndex
        {
            get
            {
                return this._requiresIndex;
            }

            set
            {
                // The check only reports. After the message is submitted the value is still stored
                // below, so callers see the new value even when it breaks the 'true|false'
                // pattern.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            this.ElementPath, "RequiresIndex", value, null));
                }

                this._requiresIndex = value;
            }
        }

        public IApmcElementCreationEnum ElementCreation
        {
            get
            {
                return this._elementCreation;
            }

            set
            {
                // Only a non-null new value gets this object as ParentElement; assigning null just
                // drops the reference.
                this._elementCreation = value;

                // Set the parent
                if (value != null)
                {
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the LowerMultiplicity property.
        /// Describes lower multiplicity for all configuration elements representing an instantiation of this specification element.
        /// This value shall be pattern constrained to non-negative integer strings '0|[1-9][0-9]*'. 
        /// </summary>
        public string LowerMultiplicity
        {
            get
            {
                return this._lowerMultiplicity;
            }

            set
            {
                // Follows the same report-then-store rule as RequiresIndex but uses the integer
                // facet check; nothing here compares LowerMultiplicity with UpperMultiplicity.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            this.ElementPath, "LowerMultiplicity", value, null));
                }

                this._lowerMultiplicity = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the UpperMultiplicity property.
        /// Describes upper multiplicity for all configuration elements representing an instantiation of this specification element.
        /// This value shall be pattern constrained to non-negative integer strings '0|[1-9][0-9]*'. 
        /// </summary>
        public string UpperMultiplicity
        {
            get
            {
                return this._upperMultiplicity;
            }

            set
            {
                // No cross-check with UpperMultiplicityIsInfinite is made, so both can be set at
                // the same time.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            this.ElementPath, "UpperMultiplicity", value, null));
                }

                this._upperMultiplicity = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the UpperMultiplicityIsInfinite property.
        /// This value shall be pattern constrained to 'true|false'. 
        /// </summary>
        public string UpperMultiplicityIsInfinite
        {
            get
            {
                return this._upperMultiplicityIsInfinite;
            }

            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                            this.ElementPath, "UpperMultiplicityIsInfinite", value, null));
                }

                this._upperMultiplicityIsInfinite = value;
            }
        }

        public IApmcContainerDefObjectRefCollection DestinationRefs
        {
            // There is no setter. Replacing the references goes through SetPropertyValue, which
            // clears and refills this same collection.
            get
            {
                // Because of the lazy creation, reading Count in AcceptVisitor, WriteElementsAsXml
                // or DeleteChild also allocates the empty collection.
                if (this._destinationRefs == null)
                {
                    this._destinationRefs =
                        new ApmcContainerDefObjectRefCollection(this);
                }

                return this._destinationRefs;
            }
        }

        /// <summary>
        /// Searches only the description, admin data, introduction and annotations, in that order,
        /// and returns the first hit. ElementCreation, DestinationRefs and the base indexer are not
        /// consulted, so a short name held only there yields null.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        
        {
        
        
            get {
                IAutosarReferrableObject obj;

                // Each optional part is tested for null before it is cast to IAutosarObject and
                // indexed with the same short name.
                if( this.Desc != null )
                {
                    obj = ((IAutosarObject)this.Desc)[ shortName ];

                    if( obj != null )
                    {
                        return obj;
                    }
                }

                if( this.AdminData != null )
                {
                    obj = ((IAutosarObject)this.AdminData)[ shortName ];

                    if( obj != null)
                    {
                        return obj;
                    }
                }

                if( this.Introduction != null )
                {
                    obj = ((IAutosarObject)this.Introduction)[ shortName ];

                    if( obj != null)
                    {
                        return obj;
                    }
                }

                obj = this.Annotations[ shortName ];

                if( obj != null)
                {
                    return obj;
                }
                // Reached when no part knows the name; callers must treat null as not found.
                return null;

            }
        

    }
    

        /// <summary>
        /// Create a child of the AttributeElementCreation instance.
        /// </summary>
        /// <returns>
        /// The created child object.
        /// </returns>
        public IApmcElementCreationEnum CreateElementCreation()
        {
            // Any existing ElementCreation is replaced. Assigning through the property rather than
            // the field makes this object the new child's parent, and the value read back is the
            // instance just stored.
            this.ElementCreation = V4xxMain.Factory.CreateApmcElementCreationEnum();
            return this.ElementCreation;
        }
        
        #region IAutosarObject Members

        /// <summary>
        /// Accepts the specified visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">The role.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped as a whole: neither it nor any of its children reaches
            // the visitor.
            if (!this.IsDeleted)
            {
                visitor.Visit(this, role);

                // The level is raised once for all children and lowered at the end. Example: with
                // CurrentLevel 0 and MaxLevel 0, Visit runs for this object, the level becomes 1,
                // every check below fails so no child is visited, and the level returns to 0.
                visitor.CurrentLevel++;
                if (visitor.CurrentLevel <= visitor.MaxLevel)
                {
                    // Collections are visited only when they are non-empty, and single children
                    // only when they are not null, each with its property name as the role.
                    if (this.ShortNameFragments.Count > 0)
                    {
                        this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                    }
                }
                if (visitor.CurrentLevel <= visitor.MaxLevel)
                {
                    if (this.LongName != null)
                    {
                        this.LongName.AcceptVisitor(visitor, "LongName");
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
                        this.Annotations.AcceptVisitor(visitor, "Annotations");
                    }
                }
                if (visitor.CurrentLevel <= visitor.MaxLevel)
                {
                    if (this.ElementCreation != null)
                    {
                        this.ElementCreation.AcceptVisitor(visitor, "ElementCreation");
                    }
                }
                if (visitor.CurrentLevel <= visitor.MaxLevel)
                {
                    // Destination references come last, after ElementCreation, which is also the
                    // order used in DeleteChild and in the XML output.
                    if (this.DestinationRefs.Count > 0)
                    {
                        this.DestinationRefs.AcceptVisitor(visitor, "DestinationRefs");
                    }
                }

                // Must pair with the increment above; without it the visitor would stay one level
                // deeper for every later sibling.
                visitor.CurrentLevel--;
            }
        }
        #endregion

        /// <summary>
        /// Gets the ITypeDescriptor instance the represents the class.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on the first call and cached in the static field, so every later call and
                // every instance gets the same descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ApmcChoiceContainerReferenceDef));

                    _typeDescriptor.XsdName = "APMC-CHOICE-CONTAINER-REFERENCE-DEF";
                    _typeDescriptor.QualifiedName = "ApmcChoiceContainerReferenceDef";
                    _typeDescriptor.Description = "This meta-class represents the ability to establish a reference that points to a collection of targets, out of which only one element can be picked at any given time. [LifeCycleStatus = CANDIDATE!!!]";
                    // The base descriptor is linked rather than copied, and only the seven
                    // properties declared in this class are added below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "candidate";

                    // Eleven interface descriptors are registered, each taken from its helper
                    // class.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IApmcChoiceContainerReferenceDefHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IApmcReferenceDefHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IApmcContainerElementDefHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IApmcConfigurationElementDefHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IApmcAbstractDefinitionHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IApmcDefinitionElementHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IIdentifiableHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IMultilanguageReferrableHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IReferrableHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IAutosarReferrableObjectHelper.TypeDescriptor);

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IAutosarObjectHelper.TypeDescriptor);

                    // Property descriptors are taken from the interface helper that declares each
                    // property: Origin and RequiresIndex from the configuration element helper,
                    // the creation and multiplicity properties from the definition element helper,
                    // and DestinationRefs from the choice container reference helper.
                    _typeDescriptor.PropertyDescriptors.Add(
                        IApmcConfigurationElementDefHelper.TypeDescriptor.PropertyDescriptors["Origin"]);

                    _typeDescriptor.PropertyDescriptors.Add(
                        IApmcConfigurationElementDefHelper.TypeDescriptor.PropertyDescriptors["RequiresIndex"]);

                    _typeDescriptor.PropertyDescriptors.Add(
                        IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["ElementCreation"]);

                    _typeDescriptor.PropertyDescriptors.Add(
                        IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["LowerMultiplicity"]);

                    _typeDescriptor.PropertyDescriptors.Add(
                        IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicity"]);

                    _typeDescriptor.PropertyDescriptors.Add(
                        IApmcDefinitionElementHelper.TypeDescriptor.PropertyDescriptors["UpperMultiplicityIsInfinite"]);

                    _typeDescriptor.PropertyDescriptors.Add(
                        IApmcChoiceContainerReferenceDefHelper.TypeDescriptor.PropertyDescriptors["DestinationRefs"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor for this instance.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            // Returns the static descriptor, so the result is the same for every instance.
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of an attribute or property.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved first; only when the base reports found as false
            // does this class try its own seven names.
            object result = base.GetPropertyValue(propertyName, ref found);

            if (found)
            {
                return result;
            }

            // Names are compared with ==, which is ordinal and case-sensitive, so "origin" does
            // not match.
            if (propertyName == "Origin")
            {
                found = true;

                return this.Origin; 
            }

            if (propertyName == "RequiresIndex")
            {
                found = true;

                return this.RequiresIndex; 
            }

            if (propertyName == "ElementCreation")
            {
                found = true;

                return this.ElementCreation; 
            }

            if (propertyName == "LowerMultiplicity")
            {
                found = true;

                return this.LowerMultiplicity; 
            }

            if (propertyName == "UpperMultiplicity")
            {
                found = true;

                return this.UpperMultiplicity; 
            }

            if (propertyName == "UpperMultiplicityIsInfinite")
            {
                found = true;

                return this.UpperMultiplicityIsInfinite; 
            }

            // Returns the live collection rather than a copy, and creates it if it does not exist
            // yet.
            if (propertyName == "DestinationRefs")
            {
                found = true;

                return this.DestinationRefs;
            }

            // An unknown name leaves found false and yields null, which callers must not confuse
            // with a known property whose value is null.
            found = false;

            return null;
        }

        /// <summary>
        /// Sets the value of an attribute or property.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance; a true result there means the name was
            // inherited, and nothing below runs.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "Origin")
            {
                // The as cast turns a value of another type into null, so passing a number stores
                // null and still returns true.
                this.Origin = value as string;
                return true;
            }

            if (propertyName == "RequiresIndex")
            {
                this.RequiresIndex = value as string;
                return true;
            }

            if (propertyName == "ElementCreation")
            {
                // An object that does not implement IApmcElementCreationEnum becomes null here,
                // which clears the child. A matching object gets this instance as its parent
                // through the setter.
                this.ElementCreation = value as IApmcElementCreationEnum;
                return true;
            }

            if (propertyName == "LowerMultiplicity")
            {
                this.LowerMultiplicity = value as string;
                return true;
            }

            if (propertyName == "UpperMultiplicity")
            {
                this.UpperMultiplicity = value as string;
                return true;
            }

            if (propertyName == "UpperMultiplicityIsInfinite")
            {
                this.UpperMultiplicityIsInfinite = value as string;
                return true;
            }

            if (propertyName == "DestinationRefs")
            {
                // The existing references are cleared before the new ones are added, so the given
                // sequence replaces the collection.
                this.DestinationRefs.Clear();

                // The value must be a non-null sequence of IApmcContainerDefObjectRef. Items are
                // added in enumeration order, so the order of the given sequence becomes the order
                // written to XML.
                IEnumerator<IApmcContainerDefObjectRef> i =
                    (value as IEnumerable<IApmcContainerDefObjectRef>).GetEnumerator();

                while (i.MoveNext())
                {
                    this.DestinationRefs.Add(i.Current);
                }
                return true;
            }

            // False tells the caller that neither the base class nor this class knows the property
            // name.
            return false;
        }

        /// <summary>
        /// Deletes a child object
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The object first gets DeleteChild(null), which in this class removes every child,
            // and it is then flagged as deleted.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null) || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                // For a non-null argument, the first slot that holds it is cleared and the method
                // returns, so the later branches are not tested.
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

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

            if ((objectToBeDeleted == null) || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.ElementCreation == objectToBeDeleted)
            {
                // Setting the property to null leaves the removed object's ParentElement as it
                // was; only a non-null value is re-parented in the setter.
                this.ElementCreation = null;
                if (objectToBeDeleted != null) return;
            }

            // References in DestinationRefs are removed through their collection.
            if ((objectToBeDeleted == null) || this.DestinationRefs.Contains(objectToBeDeleted as IApmcContainerDefObjectRef))
            {
                // This branch returns in both cases, which ends the null sweep once every slot has
                // been cleared.
                this.DestinationRefs.DeleteChild(objectToBeDeleted);
                return;
            }

            // Reached only when a non-null object is found in none of the slots.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes its elements first, so the elements here follow them in the
            // order that ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            // Values that are null are left out entirely rather than written as empty elements.
            if (this._origin != null)
            {
                xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.ArNamespaceUrl);

                xmlWriter.WriteString(this.Origin);

                xmlWriter.WriteEndElement();
            }

            if (this._requiresIndex != null)
            {
                xmlWriter.WriteStartElement("REQUIRES-INDEX", XmlFormatHelpers.ArNamespaceUrl);

                xmlWriter.WriteString(this.RequiresIndex);

                xmlWriter.WriteEndElement();
            }

            // The child writes its own content between the ELEMENT-CREATION tags that are opened
            // and closed here.
            if (this.ElementCreation != null)
            {
                xmlWriter.WriteStartElement("ELEMENT-CREATION", XmlFormatHelpers.ArNamespaceUrl);

                this.ElementCreation.WriteAsXml(xmlWriter);

                xmlWriter.WriteEndElement();
            }

            if (this._lowerMultiplicity != null)
            {
                xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);

                xmlWriter.WriteString(this.LowerMultiplicity);

                xmlWriter.WriteEndElement();
            }

            if (this._upperMultiplicity != null)
            {
                xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.ArNamespaceUrl);

                xmlWriter.WriteString(this.UpperMultiplicity);

                xmlWriter.WriteEndElement();
            }

            if (this._upperMultiplicityIsInfinite != null)
            {
                xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-IS-INFINITE", XmlFormatHelpers.ArNamespaceUrl);

                xmlWriter.WriteString(this.UpperMultiplicityIsInfinite);

                xmlWriter.WriteEndElement();
            }

            // An empty collection writes no DESTINATION-REFS wrapper at all. Each reference gets
            // its own DESTINATION-REF element and writes only its content inside it.
            if (this.DestinationRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("DESTINATION-REFS", XmlFormatHelpers.ArNamespaceUrl);

                IEnumerator<IApmcContainerDefObjectRef> i = this.DestinationRefs.GetEnumerator();

                while (i.MoveNext())
                {
                    xmlWriter.WriteStartElement("DESTINATION-REF", XmlFormatHelpers.ArNamespaceUrl);

                    i.Current.WriteAsXml(xmlWriter);

                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each block below consumes its element only when the reader already stands on it, so
            // the elements must arrive in exactly the order written above; one that comes out of
            // order is left unread here.
            base.ReadElementsFromXml(xmlReader);

            // For <ORIGIN>abc</ORIGIN>, the first Read moves to the text node, ReadContentAsString
            // returns abc and stops on the end tag, and the final Read steps past it. For an empty
            // <ORIGIN/>, only the final Read runs and Origin is left unchanged.
            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "ORIGIN")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "ORIGIN");
                    this.Origin = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "REQUIRES-INDEX")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "REQUIRES-INDEX");
                    // Assigning through the setter means a value read from XML passes the same
                    // facet check and may submit a validator message.
                    this.RequiresIndex = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "ELEMENT-CREATION")
            {
                // CreateElementCreation already stores and parents the new child, which then reads
                // its own element starting at the ELEMENT-CREATION tag.
                this.ElementCreation = this.CreateElementCreation();
                this.ElementCreation.ReadFromXml(xmlReader);

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "LOWER-MULTIPLICITY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOWER-MULTIPLICITY");
                    this.LowerMultiplicity = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "UPPER-MULTIPLICITY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY");
                    this.UpperMultiplicity = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "UPPER-MULTIPLICITY-IS-INFINITE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "UPPER-MULTIPLICITY-IS-INFINITE");
                    this.UpperMultiplicityIsInfinite = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element &&
                xmlReader.LocalName == "DESTINATION-REFS")
            {
                // An empty <DESTINATION-REFS/> adds nothing, and only the final Read runs.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    // The loop ends only on the matching end tag. Every other node goes to
                    // HandleUnexpectedXmlNode, which has to move the reader on, or the loop would
                    // repeat on the same node.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element &&
                            xmlReader.LocalName == "DESTINATION-REF")
                        {
                            // AddNew appends an empty reference to the collection before it reads,
                            // so the references keep their document order.
                            this.DestinationRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement &&
                            xmlReader.LocalName == "DESTINATION-REFS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DESTINATION-REFS");
                        }
                    }
                }

                // Steps past the DESTINATION-REFS end tag, or past the empty element, and leaves
                // the reader on whatever follows.
                xmlReader.Read();
            }
        }
    }
}
