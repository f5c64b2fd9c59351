namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System.Xml;

    /// <summary>
    /// Autosar implementation class for metaclass CryptoEllipticCurveProps.
    /// </summary>
    public class CryptoEllipticCurveProps : AutosarIdentifiableObject, ICryptoEllipticCurveProps
    {
        /// <summary>
        /// Backing field for property VariationPoint.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Backing field for property NamedCurveId.
        /// </summary>
        private string _namedCurveId;

        /// <summary>
        /// Static field describing this type for reflection.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Initializes a new instance of the <see cref="CryptoEllipticCurveProps"/> class.
        /// </summary>
        public CryptoEllipticCurveProps()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CryptoEllipticCurveProps"/> class.
        /// </summary>
        /// <param name="parent">The parent object of this object.</param>
        public CryptoEllipticCurveProps(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CryptoEllipticCurveProps"/> class.
        /// </summary>
        /// <param name="shortName">The AUTOSAR short name of the new object.</param>
        public CryptoEllipticCurveProps(string shortName)
            : base(shortName)
        {
        }

        #region ICryptoEllipticCurveProps Members

        /// <summary>
        /// Gets or sets the imlementation object of the AUTOSAR attribute VariationPoint.
        /// </summary>
        /// <value>The value of the AUTOSAR attribute.</value>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            set
            {
                _variationPoint = value;
                // Setting the variation point also makes this object its parent. Setting null
                // clears the field without changing the old object's parent.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets or sets the value of the AUTOSAR attribute NamedCurveId.
        /// </summary>
        /// <value>The value of the AUTOSAR attribute.</value>
        public string NamedCurveId
        {
            get
            {
                return _namedCurveId;
            }

            set
            {
                // A failed check only submits a validator message. The value is still stored
                // below, so reading an invalid identifier back from XML keeps it, and the problem
                // shows up as a report rather than an exception.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    FoundationMain.Validator.SubmitMessage(
                        this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                                  ElementPath, "NamedCurveId", value));
                }

                // Null is allowed and means the attribute is absent. WriteElementsAsXml then
                // leaves out the NAMED-CURVE-ID element.
                _namedCurveId = value;
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Gets the AUTOSAR object with the given short name as defined in interface <see cref="IAutosarObject"/>.
        /// </summary>
        /// <value>The requested child object or <see langword="null"/>, if an object with the given short name is not directly owned by this object.</value>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject aro;
                // Owned objects are searched in a fixed order and the first match wins, so a short
                // name present in several children resolves to the earliest one. Null optional
                // children are skipped.
                if (Desc != null)
                {
                    aro = Desc[shortName];
                    if (aro != null)
                    {
                        return aro;
                    }
                }

                if (AdminData != null)
                {
                    aro = AdminData[shortName];
                    if (aro != null)
                    {
                        return aro;
                    }
                }

                if (Introduction != null)
                {
                    aro = Introduction[shortName];
                    if (aro != null)
                    {
                        return aro;
                    }
                }

                // Annotations is read without a null check. Unlike the other children, the
                // collection is expected to exist at all times.
                aro = Annotations[shortName];
                if (aro != null)
                {
                    return aro;
                }

                if (VariationPoint != null)
                {
                    aro = VariationPoint[shortName];
                    if (aro != null)
                    {
                        return aro;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Creates a new <see cref="IVariationPoint"/> and assigns it to the complex AUTOSAR attribute VariationPoint.
        /// </summary>
        /// <returns>The new created object.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            #pragma warning disable 618
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            #pragma warning restore 618
            return VariationPoint;
        }

        /// <summary>
        /// Accepts a visitor as defined in the visitor pattern.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        /// <param name="role">If the visited object is attributed with more than one AUTOSAR role,
        /// this role identifies which of them should be used.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = (string)null)
        {
            // A deleted object is not reported and its children are not visited, so deleted parts
            // of the tree stay invisible to visitors.
            if (IsDeleted)
            {
                return;
            }
            
            visitor.Visit(this, role);

            // The depth rises before the children are visited and falls afterwards, so the
            // visitor's CurrentLevel ends where it started. Any early return added between the two
            // would leave the count raised.
            visitor.CurrentLevel++;
            
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (ShortNameFragments.Count > 0))
            {
            ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (LongName != null))
            {
            LongName.AcceptVisitor(visitor, "LongName");
            }
            
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Desc != null))
            {
            Desc.AcceptVisitor(visitor, "Desc");
            }
            
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (AdminData != null))
            {
            AdminData.AcceptVisitor(visitor, "AdminData");
            }
            
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Introduction != null))
            {
            Introduction.AcceptVisitor(visitor, "Introduction");
            }
            
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (Annotations.Count > 0))
            {
            Annotations.AcceptVisitor(visitor, "Annotations");
            }
            
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (VariationPoint != null))
            {
            VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }

            visitor.CurrentLevel--;
        }

        #endregion

        #region IHasTypeDescriptor Members

        /// <summary>
        /// Gets the type descriptor that describes this type for reflection purposes.
        /// </summary>
        /// <value>The type descriptor.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The descriptor is built lazily on first access. Several threads reaching
                    // this together may each build one, and the last assignment is the one kept.
                    _typeDescriptor = new TypeDescriptor(typeof (CryptoEllipticCurveProps));
                    _typeDescriptor.XsdName = "CRYPTO-ELLIPTIC-CURVE-PROPS";
                    _typeDescriptor.QualifiedName = "CryptoEllipticCurveProps";
                    _typeDescriptor.Description = "This meta-class provides attributes to specify the properties of elliptic curves.";
                    _typeDescriptor.RecommendedPackage = "CryptoEllipticCurveProps";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoEllipticCurvePropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The property list is reused from the helper descriptors of the interfaces
                    // that declare each property, so the names have to match those helpers' keys
                    // exactly.
                    _typeDescriptor.PropertyDescriptors.Add( IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add( ICryptoEllipticCurvePropsHelper.TypeDescriptor.PropertyDescriptors["NamedCurveId"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Gets the type descriptor that describes this type for reflection purposes.
        /// </summary>
        /// <returns>The type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region DomainClassHelpers.IHasPropertyAccess Members

        /// <summary>
        /// Gets the value of a property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found"> If true, the property was found and the value is valid.</param>
        /// <returns>The value of this property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are looked up first, so a base-class property of the same name
            // takes precedence over the names handled here.
            object currentObject = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return currentObject;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "NamedCurveId")
            {
                found = true;
                return NamedCurveId;
            }
            
            // An unknown name gives found = false and null, which callers can tell apart from a
            // known property whose value is null.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the value of a property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">The new property value.</param>
        /// <returns> True if set was successful; otherwise false.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // A value of the wrong type becomes null through the "as" cast, and the method
                // still reports success.
                VariationPoint = value as IVariationPoint;
                return true;
            }
            if (propertyName == "NamedCurveId")
            {
                NamedCurveId = value as string;
                return true;
            }
            
            return false;
        }

        #endregion

        #region IAutosarObject

        /// <summary>
        /// Deletes a child object from the current object.
        /// </summary>
        /// <param name="objectToBeDeleted">The child object to be deleted. If <see langword="null"/>, this object will
        /// be deleted from its parent.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child first removes its own children and is then marked deleted, before it
                // is detached from this object.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // Each child slot is tried in turn, and the first one that holds the object is
            // cleared. An object held by none of them leads to the exception at the end.
            if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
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
            
            if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            
            if ((objectToBeDeleted == null) || (VariationPoint == objectToBeDeleted))
            {
                VariationPoint = null;
                return;
            }
            
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// Writes the elements of the current instance to XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base elements are written first, and VARIATION-POINT is written before
            // NAMED-CURVE-ID. Reading expects exactly this order.
            base.WriteElementsAsXml(xmlWriter);
            
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
            if (_namedCurveId != null)
            {
                xmlWriter.WriteStartElement("NAMED-CURVE-ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(NamedCurveId);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the elements of the current instance from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each element is read only if it is the reader's current node, so elements must
            // appear in schema order. An element out of order is not consumed by this method.
            base.ReadElementsFromXml(xmlReader);
            
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                // Read() steps past the end of VARIATION-POINT, so the next check sees the
                // following sibling.
                xmlReader.Read();
            }
            
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "NAMED-CURVE-ID"))
            {
                // An empty NAMED-CURVE-ID leaves the value unchanged, and only the element itself
                // is consumed.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "NAMED-CURVE-ID");
                    NamedCurveId = xmlReader.ReadContentAsString();
                }

                // This Read() consumes the end tag, or the empty element itself, in either case.
                xmlReader.Read();
            }
        }

        #endregion
    }
}
