/*
 * Represents a diagnostic session as an AUTOSAR model object. It holds a variation point child, an
 * Id string that is checked against positive-integer facets, and three optional values
 * (JumpToBootLoader, P2ServerMax, P2StarServerMax), each paired with a Has flag that decides
 * whether its getter throws and whether it is written. The same data is reachable four ways: typed
 * properties, name-based GetPropertyValue/SetPropertyValue, visitor traversal and XML
 * round-tripping. In each of these paths the base class handles the inherited members first and
 * this class then handles its own members in a fixed order. Deletion detaches a single child, or
 * every child when passed null.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Description of class DiagnosticSession.
    /// </summary>
    public class DiagnosticSession : AutosarIdentifiableObject, IDiagnosticSession
    {
        /// <summary>
        /// Composition child; assigning it through the property makes this session its parent
        /// element.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Stored as a string even though it models a positive integer, so a value that fails
        /// validation is still kept and later written out.
        /// </summary>
        private string _id;
        /// <summary>
        /// Holds the last assigned value; it is only meaningful while the matching flag below is
        /// true.
        /// </summary>
        private DiagnosticJumpToBootLoaderEnum _jumpToBootLoader;
        /// <summary>
        /// Decides whether the JumpToBootLoader getter returns or throws and whether
        /// JUMP-TO-BOOT-LOADER is emitted. Clearing it does not reset the stored value.
        /// </summary>
        private bool _hasJumpToBootLoader;
        /// <summary>
        /// Same value-plus-flag pattern as JumpToBootLoader; a double that stays 0.0 until first
        /// assigned.
        /// </summary>
        private double _p2ServerMax;
        private bool _hasP2ServerMax;
        /// <summary>
        /// Same value-plus-flag pattern as P2ServerMax, read and written under P-2-STAR-SERVER-MAX.
        /// </summary>
        private double _p2StarServerMax;
        private bool _hasP2StarServerMax;

        /// <summary>
        /// Shared by all instances; built lazily by the TypeDescriptor property on first access.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Constructor.
        /// </summary>
        public DiagnosticSession()
            : base()
            {
            }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Each collection has a parent element.</param>
        public DiagnosticSession(IAutosarObjectBase parent)
            : base(parent)
            {
            }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="shortName">Short name of the AUTOSAR element.</param>
        public DiagnosticSession(string shortName)
            : base(shortName)
            {
            }

        /// <summary>
        /// Property for VariationPoint (Composition).
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }

            set
            {
                // The field is replaced before reparenting. Assigning null clears the child
                // without touching the old child's ParentElement.
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Property for Id (Attribute).
        /// </summary>
        /// <remarks>Type of value: Positive integer.</remarks>
        public string Id
        {
            get
            {
                return this._id;
            }

            set
            {
                // A value that fails the facet check is reported to the validator as a
                // pattern-constraint failure. The assignment below still runs, so the invalid
                // value is kept.
                if (!value.CheckPositiveIntegerFacets())
                {
                    FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Id", value));
                }

                this._id = value;
            }
        }

        /// <summary>
        /// Property for JumpToBootLoader (Attribute).
        /// </summary>
        /// <remarks>(Optional property).</remarks>
        public DiagnosticJumpToBootLoaderEnum JumpToBootLoader
        {
            get
            {
                // Reading before any assignment, or after HasJumpToBootLoader was set to false,
                // throws instead of returning the enum's default value.
                if (!this.HasJumpToBootLoader)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticSession.JumpToBootLoader' failed. A value must be assigned first.");
                }

                return this._jumpToBootLoader;
            }

            set
            {
                this._jumpToBootLoader = value;
                // Assigning a value is the only setter path that turns the flag on.
                this.HasJumpToBootLoader = true;
            }
        }

        /// <summary>
        /// Property for occurrence control of property JumpToBootLoader.
        /// </summary>
        /// <remarks>(Optional property).</remarks>
        public bool HasJumpToBootLoader
        {
            get
            {
                return this._hasJumpToBootLoader;
            }

            set
            {
                // Setting this to true without ever assigning a value exposes the field's default
                // enum value. Setting it to false hides the value but leaves it stored.
                this._hasJumpToBootLoader = value;
            }
        }

        /// <summary>
        /// Property for P2ServerMax (Attribute).
        /// </summary>
        /// <remarks>(Optional property).</remarks>
        public double P2ServerMax
        {
            get
            {
                // Unset values throw rather than returning 0.0, so callers must check
                // HasP2ServerMax first; GetPropertyValue does exactly that.
                if (!this.HasP2ServerMax)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticSession.P2ServerMax' failed. A value must be assigned first.");
                }

                return this._p2ServerMax;
            }

            set
            {
                this._p2ServerMax = value;
                this.HasP2ServerMax = true;
            }
        }

        /// <summary>
        /// Property for occurrence control of property P2ServerMax.
        /// </summary>
        /// <remarks>(Optional property).</remarks>
        public bool HasP2ServerMax
        {
            get
            {
                return this._hasP2ServerMax;
            }

            set
            {
                // Setting this to true without ever assigning a value makes the getter return 0.0.
                this._hasP2ServerMax = value;
            }
        }

        /// <summary>
        /// Property for P2StarServerMax (Attribute).
        /// </summary>
        /// <remarks>(Optional property).</remarks>
        public double P2StarServerMax
        {
            get
            {
                // Same guard as P2ServerMax; unset reads throw.
                if (!this.HasP2StarServerMax)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticSession.P2StarServerMax' failed. A value must be assigned first.");
                }

                return this._p2StarServerMax;
            }

            set
            {
                this._p2StarServerMax = value;
                this.HasP2StarServerMax = true;
            }
        }

        /// <summary>
        /// Property for occurrence control of property P2StarServerMax.
        /// </summary>
        /// <remarks>(Optional property).</remarks>
        public bool HasP2StarServerMax
        {
            get
            {
                return this._hasP2StarServerMax;
            }

            set
            {
                // Setting this to false only hides the value; a later true flag makes the old
                // value readable again.
                this._hasP2StarServerMax = value;
            }
        }

        /// <summary>
        /// Get an element by shortname of current instance.
        /// </summary>
        /// <param name="shortName">Short name of element to be searched for.</param>
        /// <returns>Found element.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches the children in a fixed order: Desc, AdminData, Introduction,
                // Annotations, then VariationPoint. The first non-null match wins, so an earlier
                // child shadows a later one with the same short name.
                IAutosarReferrableObject element;
                if (this.Desc != null)
                {
                    element = this.Desc[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }

                if (this.AdminData != null)
                {
                    element = this.AdminData[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }

                if (this.Introduction != null)
                {
                    element = this.Introduction[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }

                // Annotations is queried directly, without the null check used for the single
                // children above.
                element = this.Annotations[shortName];
                if (element != null)
                {
                    return element;
                }

                if (this.VariationPoint != null)
                {
                    element = this.VariationPoint[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }

                // Nothing matched. LongName, ShortNameFragments and the scalar properties are not
                // searched.
                return null;
            }
        }

        /// <summary>
        /// Factory method for composite element VariationPoint.
        /// </summary>
        /// <returns>Element of type VariationPoint.</returns>
        public IVariationPoint CreateVariationPoint()
        {
            // Replaces any existing variation point with a new one from the V4xx factory; the
            // property setter makes this session its parent. The result is read back through the
            // property.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// See the documentation of <see cref="IAutosarObject"/>.
        /// </summary>
        /// <param name="visitor">Visitor implementation.</param>
        /// <param name="role">Role parameter.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is not visited, and neither is any of its subtree.
            if (this.IsDeleted)
            {
                return;
            }

            // This object is visited at the caller's level before the level is raised, so only its
            // children are gated by the raised level. Example: with CurrentLevel 0 and MaxLevel 0,
            // this object is visited, the level becomes 1, every 1 <= 0 check fails, and no child
            // is visited.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Each child check re-reads the level. Null single children and empty collections are
            // skipped, so they cause no Visit call.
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

            // Restores the level so that the caller's next sibling is visited at the same depth as
            // this object.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Get the type descriptor of the current model type.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built on first access and then cached in the static field for every later call.
                if (_typeDescriptor == null)
                {
                    // XsdName matches the element name used for this type in XML, and
                    // BaseTypeDescriptor chains to the inherited descriptor.
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticSession))
                    {
                        XsdName = "DIAGNOSTIC-SESSION",
                        QualifiedName = @"DiagnosticSession",
                        Description = @"This meta-class represents the ability to define a diagnostic session.",
                        RecommendedPackage = @"DiagnosticSessions",
                        BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor,
                        LifeCycleStatus = @"valid",
                    };

                    // Lists every interface this type realizes so that descriptor-based code can
                    // match it against any of them.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticSessionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

                    // Property descriptors are reused by name from the helper descriptors rather
                    // than created here. Their order matches the element order used by
                    // WriteElementsAsXml.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSessionHelper.TypeDescriptor.PropertyDescriptors["Id"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSessionHelper.TypeDescriptor.PropertyDescriptors["JumpToBootLoader"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSessionHelper.TypeDescriptor.PropertyDescriptors["P2ServerMax"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDiagnosticSessionHelper.TypeDescriptor.PropertyDescriptors["P2StarServerMax"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Get the type descriptor of the current model instance.
        /// </summary>
        /// <returns>Type descriptor in this case.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Get property value by property name.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="found">True, if property is implemented in this class.</param>
        /// <returns>Value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a name it handles never reaches the checks below.
            object otherProperty = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return otherProperty;
            }

            if (propertyName == "VariationPoint")
            {
                found = true;
                // The variation point is returned as is and may be null.
                return this.VariationPoint;
            }

            if (propertyName == "Id")
            {
                found = true;
                return this.Id;
            }

            if (propertyName == "JumpToBootLoader")
            {
                found = true;
                // Unlike the typed getter, an unset optional value yields null instead of
                // throwing; a set value is boxed.
                return this.HasJumpToBootLoader ? (object)this.JumpToBootLoader : null;
            }

            if (propertyName == "P2ServerMax")
            {
                found = true;
                return this.HasP2ServerMax ? (object)this.P2ServerMax : null;
            }

            if (propertyName == "P2StarServerMax")
            {
                found = true;
                return this.HasP2StarServerMax ? (object)this.P2StarServerMax : null;
            }

            // Resetting found tells the caller that neither this class nor its base knows the
            // name.
            found = false;
            return null;
        }

        /// <summary>
        /// Set property value by property name. Fundamental properties are of type string. Return value indicates if property exists in schema.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="value">Value of the property.</param>
        /// <returns>True if property has been found, false otherwise.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base class gets the first chance, mirroring GetPropertyValue.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "VariationPoint")
            {
                // The `as` cast turns a value of any other type into null, which clears the child,
                // yet the method still reports success.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            if (propertyName == "Id")
            {
                // A non-string value becomes null through `as` and is passed to the Id setter and
                // its facet check.
                this.Id = value as string;
                return true;
            }

            if (propertyName == "JumpToBootLoader")
            {
                // Null clears the flag but leaves the old value stored. A non-null value must be a
                // boxed DiagnosticJumpToBootLoaderEnum, otherwise the unboxing cast throws
                // InvalidCastException.
                if (value == null)
                {
                    this.HasJumpToBootLoader = false;
                }
                else
                {
                    this.JumpToBootLoader = (DiagnosticJumpToBootLoaderEnum)value;
                }

                return true;
            }

            if (propertyName == "P2ServerMax")
            {
                if (value == null)
                {
                    this.HasP2ServerMax = false;
                }
                else
                {
                    // Unboxing requires exactly a boxed double. For example, a boxed int 5 throws
                    // InvalidCastException instead of becoming 5.0.
                    this.P2ServerMax = (double)value;
                }

                return true;
            }

            if (propertyName == "P2StarServerMax")
            {
                if (value == null)
                {
                    this.HasP2StarServerMax = false;
                }
                else
                {
                    // Same null-clears and unboxing rule as P2ServerMax.
                    this.P2StarServerMax = (double)value;
                }

                return true;
            }

            // False means the name is unknown both here and in the base class.
            return false;
        }

        /// <summary>
        /// Method for deleting a child object.
        /// </summary>
        /// <param name="objectToBeDeleted">Child object to be deleted.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The child first deletes its own children, by being passed null, and is then
                // marked deleted before it is detached below.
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
            // Last branch: for null it clears the variation point and ends the delete-all pass. A
            // non-null object that reaches this point matched no earlier child, so it falls to the
            // exception.
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
            }
            else
            {
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }

        /// <summary>
        /// Write all child elements as XML.
        /// </summary>
        /// <param name="xmlWriter">XML output will be written to this writer.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited elements first. The order below must match
            // ReadElementsFromXml, which checks for each element only once and in sequence.
            base.WriteElementsAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The field is tested for null directly, so an Id that failed validation is still
            // written.
            if (this._id != null)
            {
                xmlWriter.WriteStartElement("ID", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.Id);
                xmlWriter.WriteEndElement();
            }

            if (this.HasJumpToBootLoader)
            {
                xmlWriter.WriteStartElement("JUMP-TO-BOOT-LOADER", XmlFormatHelpers.ArNamespaceUrl);
                // Underscores in the enum member name become hyphens; for example a member A_B is
                // written as A-B. ReadElementsFromXml reverses this mapping.
                xmlWriter.WriteString(this.JumpToBootLoader.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }

            if (this.HasP2ServerMax)
            {
                xmlWriter.WriteStartElement("P-2-SERVER-MAX", XmlFormatHelpers.ArNamespaceUrl);
                // Written only when the flag is set; the double is formatted by the
                // Float64ToString extension.
                xmlWriter.WriteString(this.P2ServerMax.Float64ToString());
                xmlWriter.WriteEndElement();
            }

            if (this.HasP2StarServerMax)
            {
                xmlWriter.WriteStartElement("P-2-STAR-SERVER-MAX", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.P2StarServerMax.Float64ToString());
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Read all child elements from XML.
        /// </summary>
        /// <param name="xmlReader">XML reader positioned on XML element of this instance.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // After the base class has read its elements, each block below consumes its element
            // only if the reader is on it. Absent optional elements are skipped, but an element
            // out of schema order is not consumed here.
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Advances the reader from wherever ReadFromXml leaves it so that the next check
                // sees the following node.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ID")
            {
                // An empty ID element leaves Id unchanged. For a non-empty one, Read moves to the
                // text, ReadContentAsString consumes it, and the final Read moves past the end
                // tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    xmlReader.CheckTextNode(this, "ID");
                    this.Id = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "JUMP-TO-BOOT-LOADER")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    xmlReader.CheckTextNode(this, "JUMP-TO-BOOT-LOADER");
                    DiagnosticJumpToBootLoaderEnum value;
                    // Hyphens are mapped back to underscores before parsing. If the parse fails,
                    // the property is not assigned and its flag keeps its previous state.
                    if (xmlReader.ReadContentAsString().Replace(@"-", "_").TryParseEnum<DiagnosticJumpToBootLoaderEnum>(out value, this, "JumpToBootLoader"))
                    {
                        this.JumpToBootLoader = value;
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-2-SERVER-MAX")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    xmlReader.CheckTextNode(this, "P-2-SERVER-MAX");
                    // Non-numeric text makes ReadContentAsDouble throw, whereas a bad enum value
                    // in the branch above only skips the assignment.
                    this.P2ServerMax = xmlReader.ReadContentAsDouble();
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-2-STAR-SERVER-MAX")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    xmlReader.CheckTextNode(this, "P-2-STAR-SERVER-MAX");
                    // Same reading steps as P-2-SERVER-MAX; assigning the value sets
                    // HasP2StarServerMax.
                    this.P2StarServerMax = xmlReader.ReadContentAsDouble();
                }

                xmlReader.Read();
            }
        }
    }
}
