namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System;
    using System.Xml;

    /// <summary>
    /// Implementation class of a routing group for the autosar object
    /// &apos;SoAdRoutingGroup&apos; (non abstract).
    /// </summary>
    public class SoAdRoutingGroup : AutosarIdentifiableObject, ISoAdRoutingGroup
    {
        /// <summary>
        /// Optional child; null means the element carries no variation point and nothing is written
        /// or visited for it.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Holds a meaningful value only while the flag below is true; the enum default is kept
        /// when the flag is cleared.
        /// </summary>
        private EventGroupControlTypeEnum _eventGroupControlType;

        /// <summary>
        /// Separate presence flag because the enum field has no null state; the getter throws while
        /// this is false.
        /// </summary>
        private bool _hasEventGroupControlType;

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Standard constructor of the &apos;SoAdRoutingGroup&apos; class.
        /// </summary>
        public SoAdRoutingGroup()
        {
        }

        /// <summary>
        /// Standard constructor of the &apos;SoAdRoutingGroup&apos; class.
        /// </summary>
        /// <param name="parent">
        /// The parent of the instance (Parent element).
        /// The parameter parent has the type &apos;IAutosarObjectBase&apos;.
        /// </param>
        public SoAdRoutingGroup(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Standard constructor of the &apos;SoAdRoutingGroup&apos; class.
        /// </summary>
        /// <param name="shortName">
        /// Short name for this element.
        /// The parameter shortName has the type &apos;System.String&apos;.
        /// </param>
        public SoAdRoutingGroup(global::System.String shortName)
            : base(shortName)
        {
        }

        /// <summary>
        /// Gets or sets the property &apos;VariationPoint&apos;.
        /// VariationPoint of the element.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }

            set
            {
                // The field is assigned before the parent link, so a null value simply detaches
                // the property without touching the old child.
                this._variationPoint = value;
                if (value != null)
                {
                    // Setting the parent makes this element the owner of the variation point,
                    // which the visitor, lookup and deletion rely on.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets or sets the property &apos;EventGroupControlType&apos;.
        /// Since ASR 4.0.0 a SO-AD Routing Group can be enabled/disabled with an
        /// event control mechanism. This attribute de-fines whether the status of a
        /// SO-AD Routing Group is controlled by the option filter mechanism (default)
        /// or disabled in general. [LifeCycleStatus = OBSOLETE!!! ]
        /// </summary>
        /// <exception cref="AutosarPropertyValueNotSetException">
        /// If no value is assigned to the optional property an exception will be thrown
        /// when reading this property (this behavior follows AUTOSAR XML schema meta model).
        /// </exception>
        public EventGroupControlTypeEnum EventGroupControlType
        {
            get
            {
                // Reading an unset optional value throws rather than returning the enum default,
                // so callers must check the flag first.
                if (!this.HasEventGroupControlType)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'SoAdRoutingGroup.EventGroupControlType' failed. A value must be assigned first.");
                }

                return this._eventGroupControlType;
            }

            set
            {
                this._eventGroupControlType = value;
                // Any assignment, including the enum default, marks the value as present so it
                // will be written to XML.
                this.HasEventGroupControlType = true;
            }
        }

        /// <summary>
        /// Gets or sets the state flag of the property &apos;EventGroupControlType&apos;.
        /// </summary>
        public System.Boolean HasEventGroupControlType
        {
            get
            {
                return this._hasEventGroupControlType;
            }

            // Clearing the flag hides the stored value without resetting it; setting it true
            // exposes whatever value is stored, even the default.
            set
            {
                this._hasEventGroupControlType = value;
            }
        }

        /// <summary>
        /// Returns the object reference to child by given short name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Children are searched in a fixed order and the first match wins, so a duplicate
                // short name further down is never returned.
                IAutosarReferrableObject child;
                if (this.Desc != null)
                {
                    child = this.Desc[shortName];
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

                if (this.Introduction != null)
                {
                    child = this.Introduction[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }

                // Annotations are queried without a null check, so this collection is expected to
                // always exist.
                child = this.Annotations[shortName];
                if (child != null)
                {
                    return child;
                }

                if (this.VariationPoint != null)
                {
                    child = this.VariationPoint[shortName];
                    if (child != null)
                    {
                        return child;
                    }
                }

                // Null means no child with this short name was found; no exception is raised.
                return null;
            }
        }

        /// <summary>
        /// Factory creator for the &apos;VariationPoint&apos; association.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // Creating a new variation point replaces and drops any existing one, and the setter
            // links it to this parent.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Accepts the <paramref name="visitor"/>.
        /// </summary>
        /// <param name="visitor">The visitor of type <c>IVisitor</c> is visiting this instance.</param>
        /// <param name="role">The role attribute for the object.</param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted elements and their subtrees are skipped entirely.
            if (this.IsDeleted)
            {
                return;
            }

            visitor.Visit(this, role);
            // Children are visited one level deeper; each branch checks the limit, so with
            // MaxLevel 0 only this element is visited.
            ++visitor.CurrentLevel;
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

            // Restores the level so sibling elements are visited at the same depth.
            --visitor.CurrentLevel;
        }

        /// <summary>
        /// Gets the type descriptor that represents this .NET type within
        /// the overall Autosar object model.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built lazily once and cached in a static field; this check is not synchronized.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SoAdRoutingGroup));
                    _typeDescriptor.XsdName = "SO-AD-ROUTING-GROUP";
                    _typeDescriptor.QualifiedName = "SoAdRoutingGroup";
                    _typeDescriptor.Description = "Routing of Pdus in the SoAd can be activated or deactivated. The ShortName of this element shall contain the RoutingGroupId. [LifeCycleStatus = OBSOLETE!!!]";
                    _typeDescriptor.RecommendedPackage = "SoAdRoutingGroups";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "obsolete";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISoAdRoutingGroupHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Only the properties introduced here are listed; inherited ones come from the
                    // base type descriptor.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISoAdRoutingGroupHelper.TypeDescriptor.PropertyDescriptors["EventGroupControlType"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Returns this type descriptor.
        /// </summary>
        /// <returns>This instance of type descriptor.</returns>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Gets the <paramref name="propertyName"/> of type <c>object</c>.
        /// </summary>
        /// <param name="propertyName">The property name parameter of type <c>string</c></param>
        /// <param name="found">The found flag parameter of type <c>bool</c></param>
        /// <returns>This instance of type <c>object</c>.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so inherited property names take precedence over the
            // ones handled here.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            if (string.Equals(propertyName, "VariationPoint"))
            {
                found = true;
                return this.VariationPoint;
            }

            if (string.Equals(propertyName, "EventGroupControlType"))
            {
                found = true;
                // An unset optional value is reported as found with a null result instead of
                // letting the getter throw.
                if (this.HasEventGroupControlType)
                {
                    return this.EventGroupControlType;
                }

                return null;
            }

            // Resets the flag so callers can tell that no class in the hierarchy knows this name.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the <paramref name="propertyName"/> and the specified <paramref name="value"/> and returns value of type <c>bool</c>.
        /// </summary>
        /// <param name="propertyName">The property name parameter of type <c>string</c></param>
        /// <param name="value">The value parameter of type <c>object</c></param>
        /// <returns>
        /// This instance of type <c>bool</c> is true when the specified <paramref name="propertyName"/>
        /// and the <paramref name="value"/> are set, otherwise false.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (string.Equals(propertyName, "VariationPoint"))
            {
                // A value of another type becomes null here, which silently clears the variation
                // point.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }

            if (string.Equals(propertyName, "EventGroupControlType"))
            {
                // Null clears the presence flag, mirroring the null result from GetPropertyValue.
                if (value == null)
                {
                    this.HasEventGroupControlType = false;
                    return true;
                }

                // A non-null value of the wrong type throws an InvalidCastException from this
                // cast.
                this.EventGroupControlType = (EventGroupControlTypeEnum)value;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Deletes the <paramref name="objectToBeDeleted"/>.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted of type <c>IAutosarObjectBase</c>.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The target first clears its own children recursively, then is marked deleted,
                // before being unlinked here.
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
                return;
            }

            // Reached only when the object is not one of this element's children; note it has
            // already been marked deleted by then.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #region IXmlFormat implementation

        /// <summary>
        /// Writes XML elements of this instance into the given XML writer.
        /// </summary>
        /// <param name="xmlWriter">The XML writer of type <c>XmlWriter</c> used for write operations.</param>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first because the exchange format requires a fixed element
            // order.
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.HasEventGroupControlType)
            {
                xmlWriter.WriteStartElement("EVENT-GROUP-CONTROL-TYPE", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores where the XML values use hyphens, for example
                // ABC_DEF is written as ABC-DEF.
                xmlWriter.WriteString(this.EventGroupControlType.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads XML elements from given XML reader into this instance.
        /// </summary>
        /// <param name="xmlReader">The XML reader of type <c>XmlReader</c> used for read operations.</param>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The reader is advanced by the base class and then expected on the next element in
            // schema order; out-of-order elements are not picked up here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Steps past the end of the variation point element so the next check sees the
                // following sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EVENT-GROUP-CONTROL-TYPE")
            {
                // An empty element leaves the value unset.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "EVENT-GROUP-CONTROL-TYPE");
                    // Hyphens are turned back into underscores to match enum member names; on a
                    // parse failure the value stays unset.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out EventGroupControlTypeEnum value, this, "EventGroupControlType"))
                    {
                        this.EventGroupControlType = value;
                    }
                }

                // Moves past the end tag, or past the empty element, to the next sibling.
                xmlReader.Read();
            }
        }

        #endregion
    }
}
