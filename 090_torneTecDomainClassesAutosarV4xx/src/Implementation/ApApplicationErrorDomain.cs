namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// This meta-class represents the ability to define a global error domain for an ApApplicationError.
    /// </summary>
    public class ApApplicationErrorDomain : AutosarIdentifiableObject, IApApplicationErrorDomain
    {
        /// <summary>
        /// The variation point of the ApApplicationErrorDomain.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// SymPros in this NAMESPACES are used to group symbol-props to form C namespace names.
        /// </summary>
        private ISymbolPropsCollection _namespaces;

        /// <summary>
        /// The value of the ApApplicationErrorDomain.
        /// </summary>
        private string _value;

        /// <summary>
        /// The TypeDescriptor for this DomainClass.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Initializes a new instance of the ApApplicationErrorDomain class.
        /// The default constructor.
        /// </summary>
        public ApApplicationErrorDomain()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ApApplicationErrorDomain class.
        /// </summary>
        /// <param name="parent">
        /// The parent element in the object model.
        /// Also used to default initialize several properties of this element.
        /// </param>
        public ApApplicationErrorDomain(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the ApApplicationErrorDomain class.
        /// </summary>
        /// <param name="shortName">The ShortName of this AutosarObject.</param>
        public ApApplicationErrorDomain(string shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// Gets or sets the variationPoint of the ApApplicationErrorDomain.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }

            set
            {
                this._variationPoint = value;
                // A null value clears the variation point without touching the previous child's
                // ParentElement; a non-null value is re-parented to this element so that lookups
                // and deletion through the parent chain reach it.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets the namespaces of the ApApplicationErrorDomain.
        /// </summary>
        public ISymbolPropsCollection Namespaces
        {
            get
            {
                // Created lazily on first read, so an element that never uses namespaces holds no
                // collection; callers can always rely on a non-null result.
                if (this._namespaces == null)
                {
                    this._namespaces = new SymbolPropsCollection(this);
                }

                return this._namespaces;
            }
        }

        /// <summary>
        /// Gets or sets the value of the ApApplicationErrorDomain.
        /// </summary>
        public string Value
        {
            get
            {
                return this._value;
            }

            set
            {
                // A value that fails the positive-unlimited-integer facet check is still stored
                // below; the failure is only reported to the validator, so reading a file with a
                // bad VALUE never stops the load.
                if (!DomainClassHelpers.CheckPositiveUnlimitedIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Value", value, null));
                }

                this._value = value;
            }
        }

        /// <summary>
        /// This property allows to get contained object by its short name (index operator).
        /// </summary>
        /// <param name="shortName">
        /// The short name of the object which should retrieved.
        /// Attention: A qualified name is NOT considered.
        /// </param>
        /// <returns>
        /// The specified IAutosarReferrableObject, or null if the semantics of the property does not comprise
        /// the specified object.
        /// Attention: The specified object might be elsewhere in the model.
        /// </returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject ret;

                // Search in all Namespaces with the given shortName
                ret = this.Namespaces[shortName];
                if (ret != null)
                {
                    return ret;
                }

                // Desc, AdminData, Introduction and VariationPoint may be null and are skipped,
                // while Namespaces and Annotations are collections that are indexed directly.
                if (this.Desc != null)
                {
                    ret = this.Desc[shortName];
                    if (ret != null)
                    {
                        return ret;
                    }
                }

                if (this.AdminData != null)
                {
                    ret = this.AdminData[shortName];
                    if (ret != null)
                    {
                        return ret;
                    }
                }

                if (this.Introduction != null)
                {
                    ret = this.Introduction[shortName];
                    if (ret != null)
                    {
                        return ret;
                    }
                }

                ret = this.Annotations[shortName];
                if (ret != null)
                {
                    return ret;
                }

                if (this.VariationPoint != null)
                {
                    ret = this.VariationPoint[shortName];
                    if (ret != null)
                    {
                        return ret;
                    }
                }

                // Only direct children are searched; a qualified name or an object elsewhere in
                // the model yields null here.
                return null;
            }
        }

        /// <summary>
        /// This method can be used to contain the children creation at the parent.
        /// The overloads of this method mirror the constructors of the respective domain classes.
        /// </summary>
        /// <returns>The created child.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Assigning through the property sets the new child's ParentElement; any existing
            // variation point is replaced, not kept.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Accepts the visitor.
        /// </summary>
        /// <param name="visitor">The actual visitor to be used.</param>
        /// <param name="role">The role which this element plays during the run of the visitor.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted element is skipped along with its whole subtree.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);

            // The level is raised once for all children and lowered once at the end, so every
            // child is visited at the same depth; with MaxLevel 1, a visit started at level 0
            // visits this element but none of its children.
            visitor.CurrentLevel++;
            // Empty collections and null children are not visited, so a visitor never sees an
            // empty role.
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

            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Namespaces.Count > 0)
            {
                this.Namespaces.AcceptVisitor(visitor, "Namespaces");
            }

            // Must mirror the increment above, otherwise every later sibling would be visited one
            // level too deep.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the type descriptor for the domain class.
        /// This can be used, if different domain objects of the same domain class share common type descriptor information.
        /// COM clients are not expected to use this method.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once per type on first use and then shared by all instances; the
                // check-then-assign is not locked, so concurrent first calls may each build a
                // descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ApApplicationErrorDomain));
                    _typeDescriptor.XsdName = "AP-APPLICATION-ERROR-DOMAIN";
                    _typeDescriptor.QualifiedName = "ApApplicationErrorDomain";
                    _typeDescriptor.Description = "This meta-class represents the ability to define a global error domain for an ApApplicationError.";
                    _typeDescriptor.RecommendedPackage = "ApplicationErrorDomains";

                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The list of realized interfaces names every interface in the hierarchy, so
                    // reflection-style lookups by interface find this class.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IApApplicationErrorDomainHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);

                    // Get property descriptors of base types
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IApApplicationErrorDomainHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
                    _typeDescriptor.PropertyDescriptors.Add(V4xx.Implementation.IApApplicationErrorDomainHelper.TypeDescriptor.PropertyDescriptors["Value"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor for this DomainClass.
        /// COM clients are not expected to use this method.
        /// </summary>
        /// <returns>The type descriptor of object type.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the value of a property according to its name.
        /// COM clients are not expected to use this method.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="found">Indicating if the property could be found.</param>
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Base properties are tried first, so a name defined by both the base and this class
            // always resolves to the base value.
            object ret = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return ret;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }

            if (propertyName == "Namespaces")
            {
                found = true;
                return this.Namespaces;
            }

            if (propertyName == "Value")
            {
                found = true;
                return this.Value;
            }

            // found is reset so that a caller can tell an unknown name from a property whose value
            // is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property according to its name.
        /// COM clients are not expected to use this method.
        /// </summary>
        /// <param name="propertyName">The name of the property.</param>
        /// <param name="value">The value of the property which is set.</param>
        /// <returns>The validity of the property which was set.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // true from the base means the name was handled there; nothing here runs in that case.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // A value of the wrong type becomes null and clears the variation point, yet true
                // is still returned.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "Namespaces")
            {
                // Existing namespaces are dropped before the new ones are added, so the property
                // is replaced, not merged. value must be an IEnumerable of ISymbolProps; a null or
                // wrong-typed value makes the foreach throw after the collection has already been
                // cleared.
                this.Namespaces.Clear();
                foreach (ISymbolProps valueAsit in value as IEnumerable<ISymbolProps>)
                {
                    this.Namespaces.Add(valueAsit);
                }

                return true;
            }

            if (propertyName == "Value")
            {
                // A non-string value is stored as null, which later suppresses the VALUE element
                // when writing.
                this.Value = value as string;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Deletes child elements from the object model.
        /// </summary>
        /// <param name="objectToBeDeleted">
        /// The child element to be deleted, or null, to request deletion from the parent.
        /// </param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child first deletes its own descendants, with null meaning "everything", and is
            // flagged deleted before it is detached here.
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
            if (objectToBeDeleted == null || this.Namespaces.Contains(objectToBeDeleted as ISymbolProps))
            {
                this.Namespaces.DeleteChild(objectToBeDeleted);
            }
            else
            {
                // Reached when the object is none of this element's children; by then it has
                // already been marked deleted above.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Writes all child elements of this instance as XML.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter instance which saves the information in the arxml file.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Element order in the output follows the exchange schema: base content, then
            // VARIATION-POINT, NAMESPACES and VALUE. The reader expects that same order.
            base.WriteElementsAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // An empty collection writes no NAMESPACES wrapper at all rather than an empty
            // element.
            if (this.Namespaces.Count > 0)
            {
                xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
                // The cast to the concrete SymbolProps throws if the collection holds another
                // ISymbolProps implementation.
                foreach (SymbolProps value in (IEnumerable<ISymbolProps>)this.Namespaces)
                {
                    xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    value.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            // The backing field is tested so that an unset value writes nothing, while an empty
            // string still writes an empty VALUE element.
            if (this._value != null)
            {
                xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Value);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads all child elements of this instance from XML.
        /// </summary>
        /// <param name="xmlReader">The XmlReader instance which reads the information from the arxml file.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The reader moves forward only, so the checks below must keep the written order; a
            // child that appears out of order is not picked up here.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Creating through CreateVariationPoint already assigns the property; the second
                // assignment only re-sets the same object.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Moves past the child's end tag so the next check sees the following sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES")
            {
                // An empty <NAMESPACES/> has no end tag, so the loop is skipped and only the
                // single Read below is needed.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
                        {
                            this.Namespaces.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NAMESPACES")
                        {
                            break;
                        }
                        else
                        {
                            // Any other node is handed to the shared handler, which must advance
                            // the reader or the loop never ends.
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
                        }
                    }
                }

                // Steps past the NAMESPACES end tag, or past the empty element.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Checks that the content is text before it is read as a string.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "VALUE");
                    // Goes through the property setter, so an invalid value is reported to the
                    // validator but still kept.
                    this.Value = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }
        }
    }
}
