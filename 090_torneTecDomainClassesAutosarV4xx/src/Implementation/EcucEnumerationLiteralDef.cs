namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Configuration parameter type for enumeration literals definition.
    /// </summary>
    public class EcucEnumerationLiteralDef : AutosarIdentifiableObject, Foundation.IAutosarObject, Foundation.IAutosarObjectBase, Foundation.IXmlFormat, IIdentifiable, Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IEcucEnumerationLiteralDef
    {
        /// <summary>
        /// Optional condition; null means no ECUC-COND element is written and the lookup and
        /// visitor skip it.
        /// </summary>
        private IEcucConditionSpecification _ecucCond = null;
        /// <summary>
        /// Optional origin text; null means no ORIGIN element is written, while an empty string is
        /// still written as an empty element.
        /// </summary>
        private string _origin = null;

        /// <summary>
        /// Built lazily by TypeDescriptor on first access and shared by all instances.
        /// </summary>
        private static Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Default constructor of <see cref="EcucEnumerationLiteralDef"/>.
        /// </summary>
        public EcucEnumerationLiteralDef()
        {
        }

        /// <summary>
        /// This constructor is needed because a default one already exists. Without this constructor, the
        /// factory method creates objects 'only' with the default constructor. So it is not possible to create objects
        /// with "Parent" property initialized.
        /// </summary>
        /// <param name="parent">Parent for this <see cref="EcucEnumerationLiteralDef"/>.</param>
        public EcucEnumerationLiteralDef(Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// This constructor initializes the short name at construction.
        /// </summary>
        /// <param name="shortName">Short name to use.</param>
        public EcucEnumerationLiteralDef(string shortName)
            : base(shortName)
        {
        }

        #region Properties

        /// <summary>
        /// Gets or sets the container for the condition(s) that is / are needed to allow
        /// the configuration of the element.
        /// <para/>
        /// Lower multiplicity: 0
        /// <para/>
        /// Upper multiplicity: 1
        /// </summary>
        public IEcucConditionSpecification EcucCond
        {
            get
            {
                return this._ecucCond;
            }
            // Setting null detaches nothing: a previously assigned condition keeps its
            // ParentElement pointing here.
            set
            {
                this._ecucCond = value;
                if (value != null)
                {
                    // Keeps the parent link in step with ownership so the condition can reach this
                    // literal as its parent.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets or sets the origin.
        /// <para/>
        /// Lower multiplicity: 0
        /// <para/>
        /// Upper multiplicity: 1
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
        /// Gets the element corresponding to the passed short name.
        /// </summary>
        public override Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches children in a fixed order and returns the first match, so if two
                // children answer to the same short name, the earlier source wins.
                Foundation.IAutosarReferrableObject child;
                if (Desc != null)
                {
                    child = Desc[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }

                if (this.AdminData != null)
                {
                    child = this.AdminData[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }

                if (Introduction != null)
                {
                    child = Introduction[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }

                // Annotations is read without a null check, unlike the other children, so it must
                // always be present.
                child = Annotations[shortName];
                if (child != null)
                {
                    return child;
                }

                if (EcucCond != null)
                {
                    child = EcucCond[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }

                // No child answered to the short name.
                return null;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates / inits child element.
        /// </summary>
        /// <returns>
        /// The newly created child.
        /// </returns>
        public IEcucConditionSpecification CreateEcucCond()
        {
            // Replaces any existing condition with a fresh one from the factory; the old condition
            // is not deleted.
            EcucCond = V4xxMain.Factory.CreateEcucConditionSpecification();
            return EcucCond;
        }

        /// <summary>
        /// This method supports the <see cref="SimpleObjectModel.Visitor"/> pattern. Every derived class must override this method to properly
        /// support this pattern. Usually the implementation looks like this
        /// <code>
        ///    visitor.Visit(this, role);
        ///
        ///    ++visitor.CurrentLevel;
        ///    if (visitor.CurrentLevel &lt;= visitor.MaxLevel)
        ///    {
        ///       base.AcceptVisitor(visitor, null);
        ///    }
        ///    --visitor.CurrentLevel;
        /// </code>
        /// </summary>
        /// <param name="visitor">The visitor instance, this method was called on.</param>
        /// <param name="role">Contains the role information which sub-element of the object has been called by <see cref="SimpleObjectModel.Visitor"/>. This facilitates
        /// the distinction of sub-elements that have the same type.</param>
        public override void AcceptVisitor(Foundation.IVisitor visitor, string role = null)
        {
            // do not visit deleted elements and stop recursion instead
            if (base.IsDeleted)
            {
                // A deleted element reports nothing, and its children are not visited either.
                return;
            }

            // The element itself is reported before CurrentLevel is raised, so it is visited even
            // when MaxLevel has already been reached.
            visitor.Visit(this, role);

            // Children sit one level deeper; each one is visited only while CurrentLevel stays
            // within MaxLevel. For example, with MaxLevel 0, only this element is visited.
            ++visitor.CurrentLevel;
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
            {
                // Children are visited in the same order in which they are serialized, each tagged
                // with its property name as the role.
                this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor, "AdminData");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor, "Annotations");
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel && EcucCond != null)
            {
                EcucCond.AcceptVisitor(visitor, "EcucCond");
            }

            // Restores the level so that siblings visited afterwards see the caller's depth.
            --visitor.CurrentLevel;
        }
        #endregion

        #region TypeDescriptor

        /// <summary>
        /// Gets the AUTOSAR type descriptor singleton for 'EcucEnumerationLiteralDef'.
        /// </summary>
        public static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // This check is unsynchronized, so concurrent first calls may each build a
                // descriptor and the last assignment wins.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(EcucEnumerationLiteralDef));
                    _typeDescriptor.XsdName = "ECUC-ENUMERATION-LITERAL-DEF";
                    _typeDescriptor.QualifiedName = "EcucEnumerationLiteralDef";
                    _typeDescriptor.Description = "Configuration parameter type for enumeration literals definition.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Interface descriptors are registered alongside the base descriptor set above
                    // so that reflection-style lookups can resolve this type through any of the
                    // interfaces it implements.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucEnumerationLiteralDefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    // These property descriptors are taken from the interface descriptor, so
                    // property metadata has a single definition.
                    _typeDescriptor.PropertyDescriptors.Add(IEcucEnumerationLiteralDefHelper.TypeDescriptor.PropertyDescriptors["EcucCond"]);
                    _typeDescriptor.PropertyDescriptors.Add(IEcucEnumerationLiteralDefHelper.TypeDescriptor.PropertyDescriptors["Origin"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the <see cref="Foundation.ITypeDescriptor"/> associated to this object.
        /// </summary>
        /// <returns>
        /// The <see cref="Foundation.ITypeDescriptor"/> associated to this object.
        /// </returns>
        public override Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return EcucEnumerationLiteralDef.TypeDescriptor;
        }
        #endregion

        #region IIoCProperties (used by IoC containers to get / set properties)

        /// <summary>
        /// Gets the named property value for this object.
        /// </summary>
        /// <param name="propertyName">Describes the property to get.</param>
        /// <param name="found">Indicates that the property with the given name does exist.</param>
        /// <returns>The property value of the desired property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited property names are resolved first, so a name matching a base property is
            // never handled here.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
            }

            switch (propertyName)
            {
                case "EcucCond":
                {
                    found = true;
                    return this.EcucCond;
                }

                case "Origin":
                {
                    found = true;
                    return this.Origin;
                }
                default:
                {
                    // Setting found to false tells the caller that the name is unknown, as
                    // distinct from a property whose value is null.
                    found = false;
                    return null;
                }
            }
        }

        /// <summary>
        /// Sets the property value given by property name / describer.
        /// </summary>
        /// <param name="propertyName">Describes the property to set.</param>
        /// <param name="value">The value to set.</param>
        /// <returns><c>true</c> if the property with the given name has been set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base properties take precedence, in the same order as GetPropertyValue.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            switch (propertyName)
            {
                case "EcucCond":
                {
                    // A value of the wrong type becomes null, which clears the condition, and the
                    // method still returns true.
                    this.EcucCond = value as IEcucConditionSpecification;
                    return true;
                }

                case "Origin":
                {
                    // A non-string value clears Origin instead of failing.
                    this.Origin = value as string;
                    return true;
                }
                default:
                {
                    return false;
                }
            }
        }
        #endregion

        #region IAutosarObjectBase

        /// <summary>
        /// This methods sets the parent property of the passed object to null and removes it from the appropriate collection(s).
        /// This has the same effect as the Delete() method of the collection, but applies directly to the child element.
        /// </summary>
        /// <param name="objectToBeDeleted">Object to be removed from collection(s).</param>
        public override void DeleteChild(Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            // Before unlinking, the child is told to clear its own subtree and is marked deleted,
            // so visitors skip it afterward.
            if (objectToBeDeleted != null)
            {
                // assign null explicitly to prevent the use of potential external implementations of 'this' method
                objectToBeDeleted.DeleteChild(null);

                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            // Single-valued children are matched by reference and cleared by assigning null.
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

            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
            {
                this.AdminData = null;
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }

            // The cast yields null for a non-annotation, so Contains is searched for null and the
            // check falls through to the next one.
            if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
            {
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || EcucCond == objectToBeDeleted)
            {
                EcucCond = null;
                return;
            }

            // The object was not found among any of this element's children.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion

        #region IXmlFormat

        /// <summary>
        /// Writes the element content as XML to <see cref="Foundation.IXmlFormat.WriteAsXml"/>.
        /// </summary>
        /// <param name="xmlWriter">AUTOSAR XML writer instance to write to.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Inherited elements are written first; the schema expects ECUC-COND before ORIGIN
            // after them.
            base.WriteElementsAsXml(xmlWriter);

            if (EcucCond != null)
            {
                xmlWriter.WriteStartElement("ECUC-COND", XmlFormatHelpers.ArNamespaceUrl);
                EcucCond.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The check reads the field directly, so an empty string still produces an ORIGIN
            // element, while only null is omitted.
            if (this._origin != null)
            {
                xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(Origin);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the element content from XML via <see cref="Foundation.IXmlFormat.ReadFromXml"/>.
        /// </summary>
        /// <param name="xmlReader">AUTOSAR XML reader instance to read from.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // Child elements are read in schema order; each optional one is consumed only if the
            // reader currently sits on its start tag, so an element out of order is left unread.
            base.ReadElementsFromXml(xmlReader);

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ECUC-COND"))
            {
                // CreateEcucCond already assigns the property; the assignment here repeats it with
                // the same object.
                EcucCond = this.CreateEcucCond();
                EcucCond.ReadFromXml(xmlReader);
                // Steps past the condition's end tag so the reader rests on the next sibling.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ORIGIN"))
            {
                // 'isEmpty' used to check plausibility of the XML file's contents (ie "<ORIGIN/>")
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves from the ORIGIN start tag onto its text content.
                    xmlReader.Read();
                    Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "ORIGIN");
                    // An empty ORIGIN element leaves Origin unchanged instead of setting it to an
                    // empty string.
                    Origin = xmlReader.ReadContentAsString();
                }

                // Moves past the ORIGIN end tag, or past the self-closing tag when the element is
                // empty.
                xmlReader.Read();
            }
        }
        #endregion
    }
}
